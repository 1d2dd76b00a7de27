/*
 * Routes leaderboard, achievement and game service UI calls to the native plugin once a service
 * provider has been found in the remote config. Init reads the provider from the enabled
 * leaderboard and achievement lists. Only for the two known providers does it initialize NativeAPI
 * and set the ready flag. Until then, every call does nothing and returns zero where a value is
 * expected. GetGameServiceSprite picks the icon for the configured provider from GameAPI's sprite
 * dictionary.
 */
using System.Collections.Generic;
using UnityEngine;
using VALDATEC.Native;

public class GameServiceAPI : VALDATECSingleton<GameServiceAPI>
{
    private bool _isInit = false;
    public void Init()
    {
        // The flag stays false when no known provider is configured, so calling Init again after a
        // new remote config is set can still succeed.
        if(!_isInit)
        {
            switch(GetGameServiceProvider())
            {
                case EnumConfigs.ServiceProviderCode.GOOGLEPLAYSERVICES:
                case EnumConfigs.ServiceProviderCode.GAMECENTER:
                VALDATEC.Native.NativeAPI.Instance.Init();
                _isInit = true;
                break;
                default:
                break;
            }    
        }
     
    }
    public bool IsInit(){return _isInit;}
    /// <summary>
    /// The provider string comes from the list object, not from the entry, so any one enabled
    /// leaderboard is enough to take the leaderboard list's provider. The achievement list is
    /// consulted only when that gave nothing. The comparison ignores case, so gamecenter maps to
    /// GAMECENTER, and any other value, including empty, maps to NONE.
    /// </summary>
    private EnumConfigs.ServiceProviderCode GetGameServiceProvider()
    {
        string provider = string.Empty;
        RemoteConfig rc = GameAPI.Instance.getRemoteConfig ();
        RemoteConfig.LBList lbL = rc.getLBlist ();
        RemoteConfig.ACList acL = rc.getAclist ();
        if (lbL != null && lbL.getListlb ().Count > 0) {
            foreach(RemoteConfig.LB lb in lbL.getListlb()){
                if(!lb.isEnabled()){
                    continue;
                }
                provider=lbL.getServiceprovider();
                break;
            }
        }
        if (StringAPI.Instance.isEmpty (provider) && acL != null && acL.getListac ().Count > 0) {
            foreach(RemoteConfig.AC ac in acL.getListac()){
                if(!ac.isEnabled()){
                    continue;
                }
                provider=acL.getServiceprovider();
                break;
            }
        }
        if (StringAPI.Instance.equalIgnoreCase (provider, EnumConfigs.ServiceProviderCode.GAMECENTER.ToString ())) {
            return EnumConfigs.ServiceProviderCode.GAMECENTER;
        } else if (StringAPI.Instance.equalIgnoreCase (provider, EnumConfigs.ServiceProviderCode.GOOGLEPLAYSERVICES.ToString ())) {
            return EnumConfigs.ServiceProviderCode.GOOGLEPLAYSERVICES;
        }
        return EnumConfigs.ServiceProviderCode.NONE;
    }
    public void GameServiceShowUI(){
        if(!IsInit()){
            return;
        }
        VALDATEC.Native.NativeAPI.Instance.GameServiceShowUI();
    }
    public void AchievementsReset(){
        if(!IsInit()){
            return;
        }
        VALDATEC.Native.NativeAPI.Instance.AchievementsReset();
    }
    public void AchievementsIncrement(EnumConfigs.AchievementCode acCode,int steps){
        if(!IsInit()){
            return;
        }
        VALDATEC.Native.NativeAPI.Instance.AchievementsIncrement(acCode,steps);
    }
    public long LeaderBoardsGetCurrentPlayerScore(EnumConfigs.LeaderBoardCode lbCode)
    {
        // Returns 0 without calling the native plugin while Init has not succeeded.
        if(!IsInit()){
            return 0;
        }
        return VALDATEC.Native.NativeAPI.Instance.LeaderBoardsGetCurrentPlayerScore(lbCode);
    }
    public void LeaderBoardsSubmitScore(EnumConfigs.LeaderBoardCode lbCode,long hiScore)
    {
        if(!IsInit()){
            return;
        }
        VALDATEC.Native.NativeAPI.Instance.LeaderBoardsSubmitScore(lbCode,hiScore);
    }
    public int LeaderBoardsGetCurrentPlayerRank(EnumConfigs.LeaderBoardCode lbCode)
    {
        if(!IsInit()){
            return 0;
        }
        return VALDATEC.Native.NativeAPI.Instance.LeaderBoardsGetCurrentPlayerRank(lbCode);
    }

    public Sprite GetGameServiceSprite()
    {
        DebugAPI.Instance.Log("GameServiceAPI GetGameServiceSprite");
        RemoteConfig rc = GameAPI.Instance.getRemoteConfig ();
        RemoteConfig.LBList lbL = rc.getLBlist ();
        RemoteConfig.ACList acL = rc.getAclist ();
        Dictionary<string, Sprite> dictionary = GameAPI.Instance.getGameServiceSprites ();
        if (lbL != null && lbL.getListlb ().Count > 0) {
            foreach (RemoteConfig.LB lb in lbL.getListlb()) {

                if(!lb.isEnabled())
                {
                    continue;
                }
                // Upper-casing the config value lets it match the dictionary keys, which are enum
                // names. When that key has no sprite, the loop moves on to the next enabled entry,
                // which builds the same key from the same list.
                string key = lbL.getServiceprovider ().ToUpper ();
                Sprite s = null;
                if (dictionary.ContainsKey (key)) {
                    s = dictionary [key];
                }
                if (s != null) {
                    DebugAPI.Instance.Log("GameServiceAPI GetGameServiceSprite code:"+key);
                    return s;
                }
            }
        }
        if (acL != null && acL.getListac ().Count > 0) {
            foreach (RemoteConfig.AC ac in acL.getListac()) {

                if(!ac.isEnabled())
                {
                    continue;
                }
                string key = acL.getServiceprovider ().ToUpper ();
                Sprite s = null;
                if (dictionary.ContainsKey (key)) {
                    s = dictionary [key];
                }
                if (s != null) {
                    DebugAPI.Instance.Log("GameServiceAPI GetGameServiceSprite code:"+key);
                    return s;
                }
            }
        }
        // Falls back to the GOOGLEPLAYSERVICES sprite when neither list gives a match. This
        // indexer throws KeyNotFoundException if GameAPI.Init has not filled the dictionary.
        DebugAPI.Instance.Log("GameServiceAPI GetGameServiceSprite get default GOOGLEPLAYSERVICES ");

        return dictionary [EnumConfigs.ServiceProviderCode.GOOGLEPLAYSERVICES.ToString ()];
    }
    void Awake () 
	{
	}
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
	}
}
