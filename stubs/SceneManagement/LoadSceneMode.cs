// Stand-in for the Unity engine (UnityEngine.SceneManagement.LoadSceneMode), not the engine.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Additive = 1
    }
}
