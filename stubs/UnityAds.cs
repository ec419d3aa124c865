// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements). No ad service is reached: an ad
// is ready once the SDK is initialized, and showing one only reports it on the screen.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        static bool initialized;

        public static void Initialize(string gameId, bool testMode = false) { initialized = true; }

        public static bool IsReady() => initialized;

        public static bool IsReady(string placementId) => initialized;

        public static void Show() { Engine.Report("ad Unity Ads"); }

        /// <summary>Reports the ad and answers as a viewer who watched it to the end.</summary>
        public static void Show(string placementId, ShowOptions options)
        {
            Engine.Report("ad Unity Ads " + placementId);
            options?.resultCallback?.Invoke(ShowResult.Finished);
        }
    }
}
