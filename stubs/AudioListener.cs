// Stand-in for the Unity engine (UnityEngine.AudioListener), not the engine: only what the scripts call.
namespace UnityEngine
{
    public static class AudioListener
    {
        public static float volume { get; set; } = 1;
    }
}
