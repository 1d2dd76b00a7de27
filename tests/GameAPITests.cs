/*
 * Checks GameAPI's Escape handling by scene and quit flag, its routing of URLs by platform, its
 * ignoring of empty URLs and scene names, and that UpdateGOFromConfig changes texts only for the
 * loaded scene.
 */
using UnityEngine;
using Xunit;

public class GameAPITests : EngineTest
{
    /// <summary>
    /// Runs one frame with the key pressed; TakeOutput also clears the captured text, so each call
    /// sees only its own frame.
    /// </summary>
    private bool QuitsIn(string scene, KeyCode key)
    {
        GameAPI.Instance.LoadLevel(scene);
        Input.keyDown = key;
        GameAPI.Instance.gameObject.SendMessage("Update");
        return TakeOutput().Contains("Application.Quit");
    }

    [Fact]
    public void EscapeQuitsOnlyInAQuitSceneWhileQuittingIsAllowed()
    {
        GameAPI.Instance.Init();

        Assert.True(QuitsIn("HomeScene", KeyCode.Escape));
        // Both HomeScene and welcome are expected to be quit scenes; Loading is not.
        Assert.True(QuitsIn("welcome", KeyCode.Escape));
        Assert.False(QuitsIn("Loading", KeyCode.Escape));
        Assert.False(QuitsIn("HomeScene", KeyCode.None));

        // Dispose sets this back to true, so later tests can quit again.
        GameAPI.Instance.SetCanQuitGame(false);
        Assert.False(QuitsIn("HomeScene", KeyCode.Escape));
    }

    [Fact]
    public void OpenURLGoesToTheEngineOnDesktopAndToTheNativeLayerOnPhones()
    {
        GameAPI.Instance.OpenURL("https://example.com/desktop");
        Assert.Contains("Application.OpenURL https://example.com/desktop", TakeOutput());

        foreach (RuntimePlatform phone in new[] { RuntimePlatform.Android, RuntimePlatform.IPhonePlayer })
        {
            Application.platform = phone;
            GameAPI.Instance.OpenURL("https://example.com/phone");
            string output = TakeOutput();
            Assert.Contains("NativeAPI OpenUrl url:https://example.com/phone", output);
            Assert.DoesNotContain("Application.OpenURL", output);
        }

        // The platform is still IPhonePlayer from the loop's last pass; an empty URL is expected
        // to print nothing.
        GameAPI.Instance.OpenURL("");
        Assert.Empty(TakeOutput());

        GameAPI.Instance.LoadLevel("Loading");
        // An empty scene name is expected to leave the loaded name as it was.
        GameAPI.Instance.LoadLevel("");
        Assert.Equal("Loading", GameAPI.Instance.GetLoadedLevelName());
    }

    private static RemoteConfig.Change Change(string scene, string type, string path, string value)
    {
        RemoteConfig.Change change = new RemoteConfig.Change();
        change.setScene(scene);
        change.setType(type);
        change.setPath(path);
        change.setValue(value);
        return change;
    }

    [Fact]
    public void UpdateGOFromConfigSetsTheTextsOfTheLoadedScene()
    {
        TextMesh title = new GameObject("UpdateTitle").AddComponent<TextMesh>();
        UnityEngine.UI.Text message = new GameObject("UpdateMessage").AddComponent<UnityEngine.UI.Text>();
        TextMesh other = new GameObject("UpdateOther").AddComponent<TextMesh>();
        title.text = message.text = other.text = "old";
        RemoteConfig.ChangeList changes = new RemoteConfig.ChangeList();
        // A missing object is expected to be reported as "GameAPI Text Exception" without stopping
        // the changes after it.
        changes.getListchange().Add(Change("HomeScene", "TEXT", "NoSuchObject", "lost"));
        // Scene and type are expected to match whatever their case.
        changes.getListchange().Add(Change("homescene", "TEXT", "UpdateTitle", "new title"));
        changes.getListchange().Add(Change("HomeScene", "text", "UpdateMessage", "new message"));
        // A change for another scene and one of another type both leave "other" unchanged.
        changes.getListchange().Add(Change("OtherScene", "TEXT", "UpdateOther", "other scene"));
        changes.getListchange().Add(Change("HomeScene", "COLOR", "UpdateOther", "other type"));
        RemoteConfig rc = new RemoteConfig();
        rc.setChangelist(changes);
        GameAPI.Instance.setRemoteConfig(rc);
        GameAPI.Instance.LoadLevel("HomeScene");
        SystemInfo.deviceUniqueIdentifier = TestDeviceID;

        GameAPI.Instance.UpdateGOFromConfig();

        Assert.Equal("new title", title.text);
        Assert.Equal("new message", message.text);
        Assert.Equal("old", other.text);
        string output = TakeOutput();
        Assert.Contains("GameAPI Text Exception", output);
        Assert.DoesNotContain("UpdateGOFromConfig() Exception", output);
    }
}
