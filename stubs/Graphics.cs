// Stand-in for the Unity engine (UnityEngine.Graphics), not the engine: the renderer is not rebuilt, so
// a blit draws nothing.
namespace UnityEngine
{
    public static class Graphics
    {
        public static void Blit(RenderTexture source, RenderTexture dest, Material mat)
        {
        }
    }
}
