// Stand-in for the Heyzap SDK (Heyzap). No ad service is reached: an ad is available once
// fetched, and showing it only reports it on the screen.
namespace Heyzap
{
    public static class HeyzapAds
    {
        public const int FLAG_NO_OPTIONS = 0;
        public static void Start(string publisherId, int flags) { }
    }

    public static class HZVideoAd
    {
        static bool fetched;
        public static void Fetch() { fetched = true; }
        public static bool IsAvailable() => fetched;
        public static void Show() { UnityEngine.Engine.Report("ad Heyzap video"); }
    }

    public static class HZInterstitialAd
    {
        static bool fetched;
        public static void Fetch() { fetched = true; }
        public static bool IsAvailable() => fetched;
        public static void Show() { UnityEngine.Engine.Report("ad Heyzap interstitial"); }
    }
}
