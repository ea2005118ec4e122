// Stand-in for the Unity engine (UnityEngine.Object), not the engine: only what the scripts call.
namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>Destroyed at the end of the frame; after that the object tests false.</summary>
        public static void Destroy(Object target)
        {
            host.pending.Add(target);
        }

        /// <summary>Clones the object with its components into the first scene and wakes the clones.</summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject clone = new GameObject(original.name, host.loaded[0]);
            clone.tag = original.tag;
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            foreach (Component component in original.components)
            {
                Component copy = (Component)component.MemberwiseClone();
                copy.gameObject = clone;
                clone.components.Add(copy);
            }
            foreach (Component component in clone.components.ToArray())
            {
                host.awake(component);
            }
            return clone;
        }

        public static implicit operator bool(Object target)
        {
            return (object)target != null && !target.destroyed;
        }
    }
}
