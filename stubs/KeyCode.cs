// Stand-in for the Unity engine (UnityEngine.KeyCode), not the engine: only the keys the scripts read.
namespace UnityEngine
{
    public enum KeyCode
    {
        Tab, Return, Escape, Space, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5,
        A, D, S, W, UpArrow, DownArrow, RightArrow, LeftArrow, LeftShift
    }
}
