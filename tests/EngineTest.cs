using System;
using System.IO;
using UnityEngine;
using Xunit;

// The singletons are process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Captures what the engine and the phone print, and puts back the state that a test sets.
/// </summary>
public abstract class EngineTest : IDisposable
{
    // One of the test devices that DebugAPI lists: on it, the APIs log.
    protected const string TestDeviceID = "51d637a13a5b8fa9ef4de3bd9e9eb9fdda56296d";

    private readonly TextWriter console = Console.Out;
    private readonly StringWriter output = new StringWriter();

    protected EngineTest()
    {
        Console.SetOut(output);
    }

    protected string TakeOutput()
    {
        string text = output.ToString();
        output.GetStringBuilder().Clear();
        return text;
    }

    public void Dispose()
    {
        Console.SetOut(console);
        GameAPI.Instance.setRemoteConfig(new RemoteConfig());
        GameAPI.Instance.SetCanQuitGame(true);
        Application.platform = RuntimePlatform.LinuxPlayer;
        Application.loadedLevelName = string.Empty;
        SystemInfo.deviceUniqueIdentifier = Environment.MachineName;
        Input.keyDown = KeyCode.None;
        PlayerPrefs.DeleteAll();
    }
}
