/*
 * Central game singleton that holds the remote config, a table of game types and their scenes, the
 * service icon sprites and player info. It also wraps scene loading, URL opening and quitting.
 * Init fills the scene table and the sprite dictionary, and it must run before other code reads
 * them, including GameServiceAPI's sprite lookup. Each frame, Update checks the Escape key against
 * the quit scenes of every listed game. UpdateGOFromConfig applies TEXT changes from the remote
 * config to objects in the loaded scene.
 */
using UnityEngine;
using System.Collections.Generic;
using VALDATEC.Native;
using System;

public class GameAPI : VALDATECSingleton<GameAPI>
{
    PlayerInfos playerinfos;
    [SerializeField]
    private RemoteConfig remoteConfig = new RemoteConfig();
    private List<BasePlugin> listPlugins = new List<BasePlugin> ();
    private Dictionary<string, Sprite> listGameServiceSprites = new Dictionary<string, Sprite> ();
    private List<GameScene> listGameScene = new List<GameScene>();
    /// <summary>
    /// While this is false, Escape never quits, whatever scene is loaded.
    /// </summary>
    private bool canQuitGame=true;
    public void Init()
    {
        InitListPlugins();
        InitGameServiceSprites();
        InitListGameScenes();
    }
    void Awake()
    {
    }
    // Use this for initialization
    void Start()
    {
    }
    // Update is called once per frame
    void Update()
    {
        // Escape quits only when canQuitGame is true and the loaded scene name matches, ignoring
        // case, one of the quit scenes of any entry in listGameScene.
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            foreach(GameScene gs in listGameScene)
            {
                foreach(string s in gs.GetListQuitScene())
                {
                    if(StringAPI.Instance.equalIgnoreCase(GameAPI.Instance.GetLoadedLevelName(),s)&&canQuitGame)
                    {
                        GameAPI.Instance.Quit();
                    }
                }
            }
        }
    }

    /*
     * 
     * util methods
     */
    public void OpenURL(string url)
    {
        // Null or empty URLs are logged and dropped. On iPhone and Android the URL goes through
        // the native plugin; on other platforms it goes through Application.OpenURL.
        if (StringAPI.Instance.isEmpty(url))
        {
            DebugAPI.Instance.LogError("GameAPI OpenURL(null)");
            return;
        }
        switch (Application.platform)
        {
            case RuntimePlatform.IPhonePlayer:
            case RuntimePlatform.Android:
            NativeAPI.Instance.OpenUrl(url);
            break;
            default:
            Application.OpenURL(url);
            break;

        }

    }
    public void Quit()
    {
        Application.Quit();
    }
    public void LoadLevel(string sceneName)
    {
        // Null or empty scene names are logged as errors and nothing is loaded.
        if (StringAPI.Instance.isEmpty(sceneName))
        {
            DebugAPI.Instance.LogError("GameAPI LoadLevel(null)");
            return;
        }
        Application.LoadLevel(sceneName);
    }
    public string GetLoadedLevelName()
    {
        return Application.loadedLevelName;
    }
    public void UpdateGOFromConfig()
    {
        try
        {
            RemoteConfig r = GameAPI.Instance.getRemoteConfig();
            // Only changes of type TEXT whose scene matches the loaded scene are applied, and a
            // null change list is skipped. Any exception from the config getters is caught and
            // logged here, so it does not reach the caller.
            if(r.getChangelist()!=null && r.getChangelist().getListchange().Count>0)
            {
                foreach(RemoteConfig.Change ch in r.getChangelist().getListchange())
                {
                    if(StringAPI.Instance.equalIgnoreCase(ch.getType(),"TEXT") 
                       && StringAPI.Instance.equalIgnoreCase(GameAPI.Instance.GetLoadedLevelName(), ch.getScene())
                    )
                    {
                        ProcessText(ch);
                    }
                }
            }
        }catch(Exception e)
        {
            DebugAPI.Instance.LogError("GameAPI UpdateGOFromConfig() Exception: "+e.Message);
        }
    }
    void ProcessText (RemoteConfig.Change change)
    {
        // Tries a TextMesh first and then a UI Text. A missing object or a missing component
        // throws inside the try. A path that finds nothing therefore ends with two logged warnings
        // and no change.
        GameObject o = GameObject.Find(change.getPath());
        try
        {
            o.GetComponent<TextMesh> ().text = change.getValue ();
        }catch(Exception e)
        {
            DebugAPI.Instance.LogWarning("GameAPI TextMesh Exception: "+e.Message);
            try
            {
                o.GetComponent<UnityEngine.UI.Text> ().text = change.getValue ();
            }catch(Exception e1)
            {
            DebugAPI.Instance.LogWarning("GameAPI Text Exception: "+e1.Message);
            }
        }
    }
    private void InitListGameScenes()
    {
        // Clearing first lets Init run again without doubling entries. Each entry pairs a game
        // type with a scene name, and two entries also pass an extra list of scene names.
        listGameScene.Clear();
        listGameScene.Add(new GameScene(EnumConfigs.GameTypeCode.INFINITYRUNNERGAME2D,"C#"));
        listGameScene.Add(new GameScene(EnumConfigs.GameTypeCode.FRUITLINK,"welcome"));
        listGameScene.Add(new GameScene(EnumConfigs.GameTypeCode.TESTGAME,"testScene"));
        listGameScene.Add(new GameScene(EnumConfigs.GameTypeCode.GUITAR,"GuitarUnity"));
        listGameScene.Add(new GameScene(EnumConfigs.GameTypeCode.JEWELSTAR3,"Loading",new List<string>{"HomeScene"}));
        listGameScene.Add(new GameScene(EnumConfigs.GameTypeCode.BERRY3,"Demo"));
        listGameScene.Add(new GameScene(EnumConfigs.GameTypeCode.JELLY3,"main"));
        listGameScene.Add(new GameScene(EnumConfigs.GameTypeCode.HIDDEN,"CSMainMenu"));
        listGameScene.Add(new GameScene(EnumConfigs.GameTypeCode.PRISONRUN,"Scene_1"));
        listGameScene.Add(new GameScene(EnumConfigs.GameTypeCode.ROADCROSSING,"CS_StartMenu"));
        listGameScene.Add(new GameScene(EnumConfigs.GameTypeCode.RANGERVSDINO,"SpalshScreen",new List<string>{"Mainmenu"}));
    }
    private void InitGameServiceSprites()
    {
        // The keys are enum names as strings, which GameServiceAPI matches against upper-cased
        // provider names from the config. Clearing first keeps Add from throwing on duplicate keys
        // when Init runs again.
        listGameServiceSprites.Clear();
        listGameServiceSprites.Add (EnumConfigs.ServiceProviderCode.GAMECENTER.ToString (), Resources.Load<Sprite> ("NDTgameKitIcon"));
        listGameServiceSprites.Add (EnumConfigs.ServiceProviderCode.GOOGLEPLAYSERVICES.ToString (), Resources.Load<Sprite> ("NDTgameServiceIcon"));
    }
    private void InitListPlugins()
    {
    }

    public List<BasePlugin> getListPlugins ()
    {
        return listPlugins;
    }
    public void setRemoteConfig (RemoteConfig rc)
    {
        remoteConfig = rc;
    }
    public RemoteConfig getRemoteConfig ()
    {
        return remoteConfig;
    }
    public Dictionary<string, Sprite> getGameServiceSprites ()
    {
        return listGameServiceSprites;
    }

    public List<GameScene> GetListGameScene(){
        return listGameScene;
    }

    public void SetCanQuitGame(bool p)
    {
        if(p!=canQuitGame)
        canQuitGame=p;
    }
    public bool GetCanQuitGame()
    {
        return canQuitGame;
    }
    public void SetPlayerInfos(PlayerInfos p)
    {
        playerinfos=p;
    }
    public PlayerInfos GetPlayerInfos()
    {
        return playerinfos;
    }
}
