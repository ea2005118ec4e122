// Stand-in for the Unity engine (UnityEngine.Behaviour), not the engine: only what the scripts call.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        public bool enabled = true;
    }
}
