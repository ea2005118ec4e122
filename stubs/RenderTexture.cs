// Stand-in for the Unity engine (UnityEngine.RenderTexture), not the engine: holds no pixels.
namespace UnityEngine
{
    public class RenderTexture : Object
    {
    }
}
