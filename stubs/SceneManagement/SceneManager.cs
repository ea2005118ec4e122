// Stand-in for the Unity engine (UnityEngine.SceneManagement.SceneManager), not the engine: scenes are
// built from what the host registered under their names.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Builds the scene at once; its objects wake once it is built, in the order they were made.</summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            host.load(sceneName);
        }

        /// <summary>Destroys the scene's objects at the end of the frame.</summary>
        public static void UnloadScene(string sceneName)
        {
            host.unload(sceneName);
        }
    }
}
