// Stand-in for the Unity engine (UnityEngine.Component), not the engine: only what the scripts call.

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject;
        internal bool awoken;
        internal bool started;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }
}
