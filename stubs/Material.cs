// Stand-in for the Unity engine (UnityEngine.Material), not the engine: only what the scripts call.
namespace UnityEngine
{
    public class Material : Object
    {
        public Shader shader;

        public Material(Shader shader)
        {
            this.shader = shader;
        }
    }
}
