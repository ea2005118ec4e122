// Stand-in for the Unity engine (UnityEngine.WaitForSeconds), not the engine: only what the scripts call.
namespace UnityEngine
{
    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
