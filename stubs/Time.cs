// Stand-in for the Unity engine (UnityEngine.Time), not the engine: only what the scripts call.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }
}
