// Stand-in for the Unity engine (UnityEngine.Screen), not the engine: only what the scripts call.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; private set; } = 1600;
        public static int height { get; private set; } = 900;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }
}
