// Stand-in for the Unity engine (not rebuilt: these machines have no Unity). Only what the
// scripts call, plus the settable fields through which the engine's part (example, tests) drives it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal static List<GameObject> liveObjects = new List<GameObject>();
        internal List<Component> components = new List<Component>();

        public GameObject() : this("New Game Object")
        {
        }
        public GameObject(string name)
        {
            this.name = name;
            liveObjects.Add(this);
        }
        public T AddComponent<T>() where T : Component
        {
            T component = (T)Activator.CreateInstance(typeof(T));
            component.gameObject = this;
            components.Add(component);
            return component;
        }
        /// <summary>
        /// Null when this object has no component of that type.
        /// </summary>
        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
            {
                if (c is T)
                {
                    return (T)c;
                }
            }
            return null;
        }
        public static GameObject Find(string name)
        {
            return liveObjects.Find(go => go.name == name);
        }
        /// <summary>
        /// Calls the method of that name, public or not, on each component that has one: this is how
        /// the engine's part runs a frame's Update.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component c in components.ToArray())
            {
                MethodInfo method = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
                if (method != null)
                {
                    method.Invoke(c, null);
                }
            }
        }
    }
}
