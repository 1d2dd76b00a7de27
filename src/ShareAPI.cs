/*
 * Forwards share requests to the native plugin's general and social share functions, either as
 * plain text or with a screenshot or texture. Each request is logged through DebugAPI before it is
 * forwarded. Init initializes NativeAPI, and no share method checks whether it has run.
 */
using UnityEngine;
using VALDATEC.Native;

public class ShareAPI : VALDATECSingleton<ShareAPI>
{

    public void Init()
    {
        VALDATEC.Native.NativeAPI.Instance.Init();
    }
    public void NativeShare(string title,string message)
    {
        DebugAPI.Instance.Log ("ShareAPI NativeShare title:" + title + ", message:" + message);
        VALDATEC.Native.NativeAPI.Instance.NativeShare(title,message);
    }
    public void NativeShareScreenshot(string title,string message)
    {
        DebugAPI.Instance.Log ("ShareAPI NativeShareScreenshot title:" + title + ", message:" + message);
        VALDATEC.Native.NativeAPI.Instance.NativeShareScreenshot(title,message);
    }
    /// <summary>
    /// The texture goes to the native plugin as given; only the title is logged.
    /// </summary>
    public void TwitterShare(string title,Texture2D tex)
    {
        DebugAPI.Instance.Log ("ShareAPI TwitterShare title:" + title);
        VALDATEC.Native.NativeAPI.Instance.TwitterShare(title,tex);
    }
    public void TwitterShareScreenshot(string title)
    {
        DebugAPI.Instance.Log ("ShareAPI TwitterShareScreenshot title:" + title);
        VALDATEC.Native.NativeAPI.Instance.TwitterShareScreenshot(title);
    }
    public void FacebookShare(string title,Texture2D tex)
    {
        DebugAPI.Instance.Log ("ShareAPI FacebookShare title:" + title);
        VALDATEC.Native.NativeAPI.Instance.FacebookShare(title,tex);
    }
    /// <summary>
    /// The screenshot variants pass only a title; the native plugin supplies the image.
    /// </summary>
    public void FacebookShareScreenshot(string title)
    {
        DebugAPI.Instance.Log ("ShareAPI FacebookShareScreenshot title:" + title);
        VALDATEC.Native.NativeAPI.Instance.FacebookShareScreenshot(title);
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
