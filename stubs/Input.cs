// Stand-in for the Unity engine (UnityEngine.Input), not the engine: only what the scripts call.
// The host sets the keys held, whether they went down this frame, and the mouse axes.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        internal static HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static bool down;
        internal static float mousex;
        internal static float mousey;

        public static bool GetKey(KeyCode key) { return held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return down && held.Contains(key); }

        public static float GetAxis(string axis)
        {
            return axis == "Mouse X" ? mousex : axis == "Mouse Y" ? mousey : 0;
        }
    }
}
