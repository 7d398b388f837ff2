// Stand-in for Unity and its player; a coroutine runs at once.
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

var loader = new LevelLoader { LoadingScreen = new GameObject(), LoadingBar = new Image() };
foreach (var level in args)
{
    loader.LoadMyLevel(level);
    Console.WriteLine(SceneManager.GetActiveScene().name);
}

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
                Time.frameCount++;
        }
    }

    public class GameObject
    {
        /// <summary>
        /// SetActive does nothing in this stub, unlike Unity, which shows or hides the object.
        /// </summary>
        public void SetActive(bool value)
        {
        }
    }

    public class AsyncOperation
    {
        int frame = Time.frameCount;

        public float progress = 0.9f;

        public bool isDone => Time.frameCount > frame;
    }

    public static class Time
    {
        public static float timeScale;

        internal static int frameCount;
    }
}

namespace UnityEngine.UI
{
    public class Image { public float fillAmount; }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }

    public static class SceneManager
    {
        static Scene active;

        public static Scene GetActiveScene() => active;

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            // The active scene changes at once here, whereas Unity switches it only when loading
            // completes.
            active.name = sceneName;
            return new AsyncOperation();
        }
    }
}
