// Part of the stand-in for the Unity engine, not the engine: a loaded scene and the objects it holds.
using System.Collections.Generic;

namespace UnityEngine
{
    internal class scene
    {
        public string name;
        public bool unloading;
        public List<GameObject> objects = new List<GameObject>();
    }
}
