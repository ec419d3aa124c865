// Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api). No ad service is reached: an ad
// is loaded once LoadAd is called, and showing it only reports it on the screen.
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class InterstitialAd
    {
        readonly string unitId;
        bool loaded;

        public InterstitialAd(string unitId) { this.unitId = unitId; }
        public void LoadAd(AdRequest request) { loaded = true; }
        public bool IsLoaded() => loaded;
        public void Show() { UnityEngine.Engine.Report("ad AdMob interstitial " + unitId); }
    }

    public class RewardBasedVideoAd
    {
        public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd();
        string unitId;

        public void LoadAd(AdRequest request, string unitId) { this.unitId = unitId; }
        public bool IsLoaded() => unitId != null;
        public void Show() { UnityEngine.Engine.Report("ad AdMob rewarded video " + unitId); }
    }
}
