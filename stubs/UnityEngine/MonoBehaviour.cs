// Stand-in for the Unity engine (not rebuilt: these machines have no Unity). Only what the
// scripts call, plus the settable fields through which the engine's part (example, tests) drives it.
namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
    }
}
