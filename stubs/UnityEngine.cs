// Stand-in for Unity and Unity Ads: the host sets how scenes load; coroutines run at once; every ad is ready and watched to its end.
using System;
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext()) { }
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Action<int> loader;

        public static void LoadScene(int buildIndex)
        {
            loader(buildIndex);
        }
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static bool IsReady(string placementId)
        {
            return true;
        }

        public static void Show(string placementId, ShowOptions options)
        {
            options.resultCallback(ShowResult.Finished);
        }
    }
}
