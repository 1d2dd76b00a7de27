// Stand-in for the Unity engine (not rebuilt: these machines have no Unity). Only what the
// scripts call, plus the settable fields through which the engine's part (example, tests) drives it.
using System;

namespace UnityEngine
{
    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
        public static string loadedLevelName = string.Empty;

        /// <summary>
        /// Opening a URL and quitting are the engine's actions: here each prints one line.
        /// </summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("Application.OpenURL " + url);
        }
        public static void Quit()
        {
            Console.WriteLine("Application.Quit");
        }
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
        }
    }
}
