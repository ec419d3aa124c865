// Stand-in for the StartApp SDK (StartApp). No ad service is reached: showing an ad only reports
// it on the screen.
namespace StartApp
{
    public static class StartAppWrapper
    {
        public static void init() { }
        public static void loadAd() { }
        public static void showSplash() { UnityEngine.Engine.Report("ad StartApp splash"); }
        public static void showAd() { UnityEngine.Engine.Report("ad StartApp"); }
    }
}
