// Stand-in for the Unity engine (not rebuilt: these machines have no Unity). Only what the
// scripts call, plus the settable fields through which the engine's part (example, tests) drives it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Searches the components of every GameObject made so far; none is ever unloaded here.
        /// </summary>
        public static Object FindObjectOfType(Type type)
        {
            Object[] found = FindObjectsOfType(type);
            return found.Length > 0 ? found[0] : null;
        }
        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject go in GameObject.liveObjects)
            {
                foreach (Component c in go.components)
                {
                    if (type.IsInstanceOfType(c))
                    {
                        found.Add(c);
                    }
                }
            }
            return found.ToArray();
        }
        /// <summary>
        /// Nothing to do: the stand-in never unloads a scene.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }
}
