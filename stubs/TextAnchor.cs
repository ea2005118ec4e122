// Stand-in for the Unity engine (UnityEngine.TextAnchor), not the engine: only what the scripts use.
namespace UnityEngine
{
    public enum TextAnchor
    {
        MiddleCenter = 4
    }
}
