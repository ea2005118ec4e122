// Stand-in for the Unity engine (UnityEngine.GUIStyle), not the engine: only what the scripts call.
namespace UnityEngine
{
    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
        public int fontSize;
        public TextAnchor alignment;
    }
}
