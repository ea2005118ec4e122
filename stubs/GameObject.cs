// Stand-in for the Unity engine (UnityEngine.GameObject), not the engine: only what the scripts call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        public string tag = "Untagged";
        public Transform transform;
        internal List<Component> components = new List<Component>();
        internal scene scene;

        /// <summary>Belongs to the scene being built, else to the first scene.</summary>
        public GameObject(string name) : this(name, host.current()) { }

        internal GameObject(string name, scene scene)
        {
            this.name = name;
            this.scene = scene;
            if (scene != null) scene.objects.Add(this);
            transform = new Transform();
            transform.gameObject = this;
        }

        /// <summary>Wakes the component at once unless its scene is still being built.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            if (scene != null && scene != host.building) host.awake(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault(component => component);
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            return GetComponent<T>() ?? transform.children.Select(child => child.gameObject.GetComponentInChildren<T>()).FirstOrDefault(found => found != null);
        }

        /// <summary>Calls the method on every component of this object and its children.</summary>
        public void BroadcastMessage(string method)
        {
            foreach (Component component in components.ToArray()) host.send(component, method);
            foreach (Transform child in transform.children.ToArray()) child.gameObject.BroadcastMessage(method);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return FindGameObjectsWithTag(tag).FirstOrDefault();
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return host.objects().Where(found => found.tag == tag).ToArray();
        }
    }
}
