// Stand-in for the Unity engine (UnityEngine.Shader), not the engine: globals are kept so they can be
// read back; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        internal static Dictionary<string, object> globals = new Dictionary<string, object>();
        public bool isSupported = true;

        public static void SetGlobalFloat(string name, float value) { globals[name] = value; }
        public static void SetGlobalColor(string name, Color value) { globals[name] = value; }
        public static float GetGlobalFloat(string name) { return globals.TryGetValue(name, out object value) ? (float)value : 0; }
        public static Color GetGlobalColor(string name) { return globals.TryGetValue(name, out object value) ? (Color)value : default(Color); }
    }
}
