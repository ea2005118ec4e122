// Part of the stand-in for the Unity engine, not the engine: a running coroutine and when it resumes.
using System.Collections;

namespace UnityEngine
{
    internal class coroutine
    {
        public MonoBehaviour owner;
        public IEnumerator routine;
        public float wake;
        public int frame;
    }
}
