/*
 * Gates Unity console logging so that messages print only on listed test devices or when the
 * remote config marks the game as in development. Every log call puts its argument into one shared
 * static slot and then formats it with a tag prefix through GetLog, so the message is built and
 * printed in the same call.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using VALDATEC.Native;

/// <summary>
/// simple debug manager
/// for easy output and viewing device log
/// usage: 
///        DebugAPI.Instance.Log("you log");    
///        DebugAPI.Instance.LogWarning("you log");    
///        DebugAPI.Instance.LogError("you log");    
/// </summary>
public class DebugAPI
{
    private static DebugAPI instance = null;
    /// <summary>
    /// Creates the single instance lazily and fills the test device table only on that first
    /// access. The keys are therefore added once, and Add never meets a duplicate key.
    /// </summary>
    public static DebugAPI Instance {
		get{
			if(instance == null)
			{
				instance = new DebugAPI();
				//just a four device for test 
				LIST_TEST_DEVICES.Add("TesterLaptopDeviceID", "51d637a13a5b8fa9ef4de3bd9e9eb9fdda56296d");
				LIST_TEST_DEVICES.Add("TesterDesktopPCDeviceID", "8413d9a0486c8a8458de29a30ec923ac1b176d52");
				LIST_TEST_DEVICES.Add("TesteriMacPCDeviceID", "5479F024-2250-5C2F-AC1B-741F9EA44CE9");
				LIST_TEST_DEVICES.Add("EmulatorIPhone6DeviceID", "7A3148E2-04E0-4C70-9B92-7278B5BFEE7B");
			}
			return instance;
		}
	}
      
    
    private static string TAG = "[VALDATEC]>";
    private static object objectLog;
    private static Dictionary<string,string> LIST_TEST_DEVICES = new Dictionary<string,string>();

    /*
     * 
     * util methods
     */
    public const string ADMOB_BANNER_TEST_ID = "ca-app-pub-0000000000000000/0000000000";
	public const string ADMOB_INTERSTITIAL_TEST_ID = "ca-app-pub-0000000000000000/0000000001";
    /// <summary>
    /// Reads the game status from GameAPI's remote config and compares it to DEVELOPMENT, ignoring
    /// case. A null game, an empty status or any exception yields false, and the exception text
    /// goes straight to the console.
    /// </summary>
    public bool IsDevelopment()
    {
        try
        {
			RemoteConfig.Game game = GameAPI.Instance.getRemoteConfig().getGame();
            if(game!=null && StringAPI.Instance.equalIgnoreCase(game.getStatus(),EnumConfigs.GameStatusCode.DEVELOPMENT.ToString()))
            {
                return true;
            }
        } catch(Exception e)
        {
            objectLog  = e.Message;
            Debug.LogError(GetLog());
        }
        return false;
    }
    public void Log(object pObject)
    {
        // The device check runs first, so on a test device the remote config lookup is skipped.
        if (IsTestMachine()||IsDevelopment())
        {
            objectLog = pObject;
            Debug.Log(GetLog());
        }
    }
    public void LogWarning(object pObject)
    {
        if (IsTestMachine()||IsDevelopment())
        {
            objectLog = pObject;
            Debug.LogWarning(GetLog());
        }
    }
    public void LogError(object pObject)
    {
        if (IsTestMachine()||IsDevelopment())
        {
            objectLog = pObject;
            Debug.LogError(GetLog());
        }
    }   
    public bool IsTestMachine()
    {
        // Scans the table's values, not its keys, and matches them ignoring case. An empty
        // identifier never matches, because equalIgnoreCase rejects empty strings.
        string deviceUniqueIdentifier = SystemInfo.deviceUniqueIdentifier;
        foreach(string key in LIST_TEST_DEVICES.Keys)
        {
            string deviceID = LIST_TEST_DEVICES[key];
            if(StringAPI.Instance.equalIgnoreCase(deviceUniqueIdentifier,deviceID))
            {
                return true;
            }
        }
        return false;
    }
    public string GetLog()
    {
        return TAG+objectLog+"\n";
    }
    public void WriteLogToFile(){}
    public void SendLogToServer(){}
}
