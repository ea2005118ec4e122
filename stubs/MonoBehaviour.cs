// Stand-in for the Unity engine (UnityEngine.MonoBehaviour), not the engine: only what the scripts call.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        /// <summary>Runs the routine up to its first yield; the host resumes it in later frames.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            host.step(new coroutine { owner = this, routine = routine });
        }
    }
}
