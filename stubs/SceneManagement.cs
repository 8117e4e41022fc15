// Stands in for the engine's scene management. No scene is built here: it records the scenes asked
// for and those loaded now, and a single load starts a new, empty scene.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public static class SceneManager
    {
        public static readonly List<string> loadedScenes = new List<string>();
        public static readonly List<string> scenesAskedFor = new List<string>();

        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);

        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            scenesAskedFor.Add(sceneName);
            if (mode == LoadSceneMode.Single)
            {
                loadedScenes.Clear();
                GameObject.all.Clear();
            }
            loadedScenes.Add(sceneName);
        }

        public static void UnloadScene(string sceneName) => loadedScenes.Remove(sceneName);
    }
}
