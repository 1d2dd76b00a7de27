/*
 * Checks that GameServiceAPI initialises only when an enabled leaderboard or achievement entry
 * names a known provider, keeps every call from NativeAPI until then, and picks its sprite by the
 * enabled provider.
 */
using System.Collections.Generic;
using VALDATEC.Native;
using Xunit;

public class GameServiceAPITests : EngineTest
{
    /// <summary>
    /// One leaderboard and one achievement entry, each with its own provider name and enabled flag.
    /// </summary>
    private static RemoteConfig ServiceConfig(string lbProvider, bool lbEnabled, string acProvider, bool acEnabled)
    {
        RemoteConfig.LB lb = new RemoteConfig.LB();
        lb.setEnabled(lbEnabled);
        RemoteConfig.LBList lbList = new RemoteConfig.LBList();
        lbList.setServiceprovider(lbProvider);
        lbList.setListlb(new List<RemoteConfig.LB> { lb });
        RemoteConfig.AC ac = new RemoteConfig.AC();
        ac.setEnabled(acEnabled);
        RemoteConfig.ACList acList = new RemoteConfig.ACList();
        acList.setServiceprovider(acProvider);
        acList.setListac(new List<RemoteConfig.AC> { ac });
        RemoteConfig rc = new RemoteConfig();
        rc.setLBlist(lbList);
        rc.setAclist(acList);
        return rc;
    }

    [Fact]
    public void InitNeedsAnEnabledKnownProviderBeforeAnyCallReachesTheNativeLayer()
    {
        // The enum has no members, so a number is cast to it, as a game does.
        EnumConfigs.LeaderBoardCode board = (EnumConfigs.LeaderBoardCode)7;

        GameAPI.Instance.setRemoteConfig(ServiceConfig("gamecenter", false, "googleplayservices", false));
        GameServiceAPI.Instance.Init();
        Assert.False(GameServiceAPI.Instance.IsInit());
        GameServiceAPI.Instance.LeaderBoardsSubmitScore(board, 500);
        GameServiceAPI.Instance.GameServiceShowUI();
        Assert.Equal(0, GameServiceAPI.Instance.LeaderBoardsGetCurrentPlayerScore(board));
        Assert.Equal(0, GameServiceAPI.Instance.LeaderBoardsGetCurrentPlayerRank(board));
        // With nothing enabled, none of the calls above reaches NativeAPI.
        Assert.DoesNotContain("NativeAPI", TakeOutput());

        // An enabled leaderboard names the provider even when achievements name a known one.
        GameAPI.Instance.setRemoteConfig(ServiceConfig("unknown", true, "googleplayservices", true));
        GameServiceAPI.Instance.Init();
        Assert.False(GameServiceAPI.Instance.IsInit());

        GameAPI.Instance.setRemoteConfig(ServiceConfig("gamecenter", false, "GooglePlayServices", true));
        GameServiceAPI.Instance.Init();
        Assert.True(GameServiceAPI.Instance.IsInit());
        // Read from NativeAPI directly: had the earlier submit of 500 gone through, this would be
        // 500.
        Assert.Equal(0, NativeAPI.Instance.LeaderBoardsGetCurrentPlayerScore(board));
        GameServiceAPI.Instance.LeaderBoardsSubmitScore(board, 300);
        Assert.Equal(300, GameServiceAPI.Instance.LeaderBoardsGetCurrentPlayerScore(board));
        Assert.Equal(1, GameServiceAPI.Instance.LeaderBoardsGetCurrentPlayerRank(board));
    }

    [Fact]
    public void GameServiceSpriteFollowsTheEnabledProviderElseGooglePlay()
    {
        GameAPI.Instance.Init();

        // Resources.Load gives null unless the matching png lies under Resources beside the test
        // program, so these checks need those files.
        GameAPI.Instance.setRemoteConfig(ServiceConfig("gamecenter", true, "googleplayservices", false));
        Assert.Equal("NDTgameKitIcon", GameServiceAPI.Instance.GetGameServiceSprite().name);

        // Both entries name gamecenter but neither is enabled, so the Google Play icon is
        // expected.
        GameAPI.Instance.setRemoteConfig(ServiceConfig("gamecenter", false, "gamecenter", false));
        Assert.Equal("NDTgameServiceIcon", GameServiceAPI.Instance.GetGameServiceSprite().name);
    }
}
