// Stand-in for the Unity engine (UnityEngine.GUIStyleState), not the engine: only what the scripts call.
namespace UnityEngine
{
    public class GUIStyleState
    {
        public Color textColor;
    }
}
