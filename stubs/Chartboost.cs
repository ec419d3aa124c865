// Stand-in for the Chartboost SDK (ChartboostSDK). No ad service is reached: an interstitial is
// there once cached, and showing it only reports it on the screen.
using System.Collections.Generic;

namespace ChartboostSDK
{
    public class CBLocation
    {
        public static readonly CBLocation Default = new CBLocation("Default");
        readonly string name;
        CBLocation(string name) { this.name = name; }
        public override string ToString() => name;
    }

    public static class Chartboost
    {
        static readonly HashSet<CBLocation> cached = new HashSet<CBLocation>();

        public static void cacheInterstitial(CBLocation location) { cached.Add(location); }
        public static bool hasInterstitial(CBLocation location) => cached.Contains(location);
        public static void showInterstitial(CBLocation location) { UnityEngine.Engine.Report("ad Chartboost " + location); }
    }
}
