// Stand-in for the Unity engine (UnityEngine.Texture2D), not the engine: holds no pixels.
namespace UnityEngine
{
    public class Texture2D : Object
    {
        public static Texture2D whiteTexture { get; } = new Texture2D { name = "white" };
    }
}
