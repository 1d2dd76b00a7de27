// Stand-in for the Unity engine (not rebuilt: these machines have no Unity). Only what the
// scripts call, plus the settable fields through which the engine's part (example, tests) drives it.
using System;

namespace UnityEngine
{
    public static class SystemInfo
    {
        /// <summary>
        /// This machine's name, so that it is no test device until the engine's part sets another.
        /// </summary>
        public static string deviceUniqueIdentifier = Environment.MachineName;
    }
}
