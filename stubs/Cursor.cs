// Stand-in for the Unity engine (UnityEngine.Cursor), not the engine: only what the scripts call.
namespace UnityEngine
{
    public static class Cursor
    {
        public static bool visible { get; set; } = true;
    }
}
