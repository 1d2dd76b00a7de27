// Stand-in for the Unity engine (not rebuilt: these machines have no Unity). Only what the
// scripts call, plus the settable fields through which the engine's part (example, tests) drives it.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Each message prints as one line, without the line break that it may end in.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message.ToString().TrimEnd('\n'));
        }
        public static void LogWarning(object message)
        {
            Log(message);
        }
        public static void LogError(object message)
        {
            Log(message);
        }
    }
}
