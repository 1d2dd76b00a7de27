using UnityEngine;
using VALDATEC.Native;
using Xunit;

public class DialogAndShareAPITests : EngineTest
{
    [Fact]
    public void DialogsGoToTheNativeLayerAndTheirAnswersAreLogged()
    {
        // On a test device, so that the DialogAPI lines asserted below are expected to print.
        SystemInfo.deviceUniqueIdentifier = TestDeviceID;
        DialogAPI.Instance.Init();

        DialogAPI.Instance.ShowMobileNativeDialog("Quit?", "Leave the game");
        Assert.Contains("NativeAPI ShowMobileNativeDialog title:Quit?, message:Leave the game", TakeOutput());
        // Stands in for the user pressing Yes; this needs a handler already attached by DialogAPI,
        // or it throws NullReferenceException.
        NativeAPI.Instance.OnDialogComplete(EnumConfigs.DialogResultCode.YES);
        string answer = TakeOutput();
        Assert.Contains("DialogAPI ShowMobileNativeDialog YES", answer);
        Assert.Contains("DialogAPI HandleOnDialogComplete: Yes button pressed", answer);
        // Only the branch for the given answer is expected to log.
        Assert.DoesNotContain("ShowMobileNativeDialog NO", answer);

        DialogAPI.Instance.ShowMobileNativeMessage("Saved", "Your game is saved");
        Assert.Contains("NativeAPI ShowMobileNativeMessage title:Saved, message:Your game is saved", TakeOutput());
        NativeAPI.Instance.OnMessageComplete();
        string closed = TakeOutput();
        Assert.Contains("DialogAPI ShowMobileNativeMessage NativeAPI.Instance.OnMessageComplete", closed);
        Assert.Contains("DialogAPI HandleOnMessageComplete", closed);
    }

    [Fact]
    public void EachShareReachesTheNativeLayerWithItsTitle()
    {
        // No test device is set here: NativeAPI prints straight to the console, so these lines
        // show regardless.
        ShareAPI.Instance.NativeShare("Score", "I made 1200");
        ShareAPI.Instance.NativeShareScreenshot("Shot", "Look");
        // A new Texture2D has a null name, so the line ends in "tex:", while the null texture
        // below prints "tex:null"; hence only the titles are asserted.
        ShareAPI.Instance.TwitterShare("Tweet", new Texture2D());
        ShareAPI.Instance.TwitterShareScreenshot("Tweet shot");
        ShareAPI.Instance.FacebookShare("Post", null);
        ShareAPI.Instance.FacebookShareScreenshot("Post shot");

        string output = TakeOutput();
        Assert.Contains("NativeAPI NativeShare title:Score, message:I made 1200", output);
        Assert.Contains("NativeAPI NativeShareScreenshot title:Shot, message:Look", output);
        Assert.Contains("NativeAPI TwitterShare title:Tweet", output);
        Assert.Contains("NativeAPI TwitterShareScreenshot title:Tweet shot", output);
        Assert.Contains("NativeAPI FacebookShare title:Post", output);
        Assert.Contains("NativeAPI FacebookShareScreenshot title:Post shot", output);
    }
}
