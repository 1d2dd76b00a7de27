/*
 * Gives each MonoBehaviour type one shared instance. It finds an existing component in the scene,
 * or creates a persistent object holding a new one. Once the application starts quitting, it stops
 * handing out instances.
 */
using UnityEngine;
public class VALDATECSingleton<T> : MonoBehaviour where T:MonoBehaviour{
    
    private static T _instance;
    private static object _lock = new object();
    
    /// <summary>
    /// Static fields are separate for each T, so this flag is set only for the type whose
    /// OnApplicationQuit ran.
    /// </summary>
    private static bool applicationIsQuitting = false;
    
    public static T Instance{
        get{
            // Set when the application quits. From then on Instance returns null instead of
            // creating a new object.
            if(applicationIsQuitting){
                return null;
            }
            
            lock(_lock){
                if(_instance == null)
                {
                    _instance = (T)FindObjectOfType(typeof(T));
                    
                    // When several components of T exist, the one found is returned as it is. A
                    // newly created one is kept across scene loads.
                    if (FindObjectsOfType(typeof(T)).Length > 1){
                        return _instance;
                    }
                    if(_instance == null){
                        GameObject singleton = new GameObject();
                        _instance = singleton.AddComponent<T>();
                        singleton.name = "[VALDATEC]" + typeof(T).ToString();
                        
                        DontDestroyOnLoad(singleton);
                    }
                }
                
                return _instance;
            }
        }
    }
    public void OnApplicationQuit () {
        applicationIsQuitting = true;
    }
}
