/*
 * Wraps native preloader, dialog, message and notification popups behind a scene singleton and
 * logs each request through DebugAPI. Init must run first: it initializes NativeAPI and attaches
 * two fixed handlers that log dialog and message results. Each call to ShowMobileNativeDialog or
 * ShowMobileNativeMessage also swaps in a fresh per-call listener held in a static field. Those
 * native events then reach both the fixed handler and the latest listener.
 */
using System;
using UnityEngine;
using VALDATEC.Native;

public class DialogAPI : VALDATECSingleton<DialogAPI>
{
    /// <summary>
    /// These fields hold the most recent per-call listeners, so the next show call can detach one
    /// before attaching a new one.
    /// </summary>
    private static Action<EnumConfigs.DialogResultCode> OnDialogComplete;
    private static Action OnMessageComplete;
    public void Init()
    {
        NativeAPI.Instance.Init();
        NativeAPI.Instance.OnDialogComplete += HandleOnDialogComplete;
        NativeAPI.Instance.OnMessageComplete += HandleOnMessageComplete;
    }
    public void ShowPreloader(string title, string message)
    {
        DebugAPI.Instance.Log("DialogAPI ShowPreloader title:"+title+", message:"+message);
        VALDATEC.Native.NativeAPI.Instance.ShowPreloader(title,message);
    }
    public void HidePreloader()
    {
        DebugAPI.Instance.Log("DialogAPI HidePreloader");
        VALDATEC.Native.NativeAPI.Instance.HidePreloader();
    }
    public void ShowMobileNativeDialog(string title, string message)
    {
        DebugAPI.Instance.Log("DialogAPI ShowMobileNativeDialog title:"+title+", message:"+message);
        VALDATEC.Native.NativeAPI.Instance.ShowMobileNativeDialog(title,message);
        // Detaching the previous listener before attaching the new one keeps a single per-call
        // dialog listener on the event, however many times the dialog is shown.
        VALDATEC.Native.NativeAPI.Instance.OnDialogComplete -= OnDialogComplete;
        // The assignment inside += stores the new lambda in the field first. That same delegate is
        // then the one removed on the next call.
        VALDATEC.Native.NativeAPI.Instance.OnDialogComplete += OnDialogComplete = (result) =>
        {
            switch(result)
            { 
                case EnumConfigs.DialogResultCode.YES:
                DebugAPI.Instance.Log("DialogAPI ShowMobileNativeDialog YES");
                break;
                case EnumConfigs.DialogResultCode.NO:
                DebugAPI.Instance.Log("DialogAPI ShowMobileNativeDialog NO");
                break;
                default:
                break;
            }
            DebugAPI.Instance.Log("DialogAPI ShowMobileNativeMessage NativeAPI.Instance.OnDialogComplete += (result) =>");
        };
    }
    public void ShowMobileNativeMessage(string title, string message)
    {
        DebugAPI.Instance.Log("DialogAPI ShowMobileNativeMessage title:"+title+", message:"+message);
        VALDATEC.Native.NativeAPI.Instance.ShowMobileNativeMessage(title,message);
        VALDATEC.Native.NativeAPI.Instance.OnMessageComplete -= OnMessageComplete;
        VALDATEC.Native.NativeAPI.Instance.OnMessageComplete += OnMessageComplete = ()=>
        {
            DebugAPI.Instance.Log("DialogAPI ShowMobileNativeMessage NativeAPI.Instance.OnMessageComplete += () =>");
        };
    }
    public void ShowNotificationPopups(string title, string message)
    {
        DebugAPI.Instance.Log("DialogAPI ShowNotificationPopups title:"+title+", message:"+message);
        VALDATEC.Native.NativeAPI.Instance.ShowNotificationPopups(title,message);
    }
    private void HandleOnDialogComplete(EnumConfigs.DialogResultCode result)
    {
        DebugAPI.Instance.Log("DialogAPI OnDialogClose");
        // Results other than YES and NO fall through the switch, and only the close message is
        // logged.
        switch(result)
        { 
            case EnumConfigs.DialogResultCode.YES:
            DebugAPI.Instance.Log("DialogAPI HandleOnDialogComplete: Yes button pressed");
            break;
            case EnumConfigs.DialogResultCode.NO:
            DebugAPI.Instance.Log("DialogAPI HandleOnDialogComplete: No button pressed");
            break;
        }

    }
    private void HandleOnMessageComplete()
    {
        DebugAPI.Instance.Log("DialogAPI HandleOnMessageComplete");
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
