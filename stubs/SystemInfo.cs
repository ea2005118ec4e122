// Stand-in for the Unity engine (UnityEngine.SystemInfo), not the engine: only what the scripts call.
namespace UnityEngine
{
    public static class SystemInfo
    {
        /// <summary>What the graphics hardware can do; a test may turn it off.</summary>
        public static bool supportsImageEffects { get; set; } = true;
    }
}
