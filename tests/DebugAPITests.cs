/*
 * Checks that DebugAPI prints its messages, prefixed with [VALDATEC]>, only on a listed test
 * device or when the game's status reads development, with either matched regardless of letter
 * case.
 */
using UnityEngine;
using Xunit;

public class DebugAPITests : EngineTest
{
    [Fact]
    public void LogsOnlyOnATestDeviceOrInDevelopment()
    {
        RemoteConfig.Game game = new RemoteConfig.Game();
        game.setStatus("release");
        RemoteConfig rc = new RemoteConfig();
        rc.setGame(game);
        GameAPI.Instance.setRemoteConfig(rc);

        DebugAPI.Instance.Log("ordinary device");
        Assert.Empty(TakeOutput());

        // Upper-casing the listed ID checks that the device match ignores case.
        SystemInfo.deviceUniqueIdentifier = TestDeviceID.ToUpper();
        DebugAPI.Instance.LogWarning("test device");
        Assert.Contains("[VALDATEC]>test device", TakeOutput());

        SystemInfo.deviceUniqueIdentifier = "ordinary device";
        // Only the capitalised status changes from the silent case above.
        game.setStatus("Development");
        DebugAPI.Instance.LogError("development");
        Assert.Contains("[VALDATEC]>development", TakeOutput());
    }
}
