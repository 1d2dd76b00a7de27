// Stand-in for the Unity engine (not rebuilt: these machines have no Unity). Only what the
// scripts call, plus the settable fields through which the engine's part (example, tests) drives it.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Kept in memory for the life of the process.
    /// </summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, string> prefs = new Dictionary<string, string>();

        public static void SetString(string key, string value)
        {
            prefs[key] = value;
        }
        public static string GetString(string key)
        {
            string value;
            return prefs.TryGetValue(key, out value) ? value : string.Empty;
        }
        public static bool HasKey(string key)
        {
            return prefs.ContainsKey(key);
        }
        public static void Save()
        {
        }
        public static void DeleteAll()
        {
            prefs.Clear();
        }
    }
}
