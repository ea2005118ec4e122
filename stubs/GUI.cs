// Stand-in for the Unity engine (UnityEngine.GUI), not the engine: nothing is drawn; the text of each
// frame's labels is kept so the host can show what is on screen.
namespace UnityEngine
{
    public static class GUI
    {
        public static Color color { get; set; } = Color.white;

        public static void Label(Rect position, string text, GUIStyle style)
        {
            if (!string.IsNullOrEmpty(text)) host.screen.Add(text);
        }

        public static void DrawTexture(Rect position, Texture2D image)
        {
        }
    }
}
