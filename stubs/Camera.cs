// Stand-in for the Unity engine (UnityEngine.Camera), not the engine: only what the scripts call.
// Renders nothing.
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        /// <summary>The first live, enabled camera tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                return host.objects().Where(found => found.tag == "MainCamera").Select(found => found.GetComponent<Camera>()).FirstOrDefault(camera => camera && camera.enabled);
            }
        }
    }
}
