// Stand-in for the Unity engine (UnityEngine.Application), not the engine: only what the scripts call.
namespace UnityEngine
{
    public static class Application
    {
        /// <summary>False in edit mode, where only [ExecuteInEditMode] components run; set by the host.</summary>
        public static bool isPlaying { get; internal set; } = true;
    }
}
