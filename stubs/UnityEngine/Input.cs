// Stand-in for the Unity engine (not rebuilt: these machines have no Unity). Only what the
// scripts call, plus the settable fields through which the engine's part (example, tests) drives it.
namespace UnityEngine
{
    public static class Input
    {
        /// <summary>
        /// The key that the engine's part has set as pressed this frame.
        /// </summary>
        public static KeyCode keyDown = KeyCode.None;

        public static bool GetKeyDown(KeyCode key)
        {
            return key != KeyCode.None && key == keyDown;
        }
    }
}
