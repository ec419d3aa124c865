using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// The scene's Google ads. Each scene holds one, reached through instance; an interstitial is
/// shown only after this scene's own request has loaded it.
/// </summary>
public class GoogleMobileAdsDemoScript : MonoBehaviour {

	public static GoogleMobileAdsDemoScript instance;
	private InterstitialAd interstitial;

	void Awake ()
	{
		instance = this;
	}

	public void RequestInterstitial ()
	{
		interstitial = new InterstitialAd ("YOUR_ADMOB_INTERSTITIAL_ID");
		interstitial.LoadAd (new AdRequest.Builder ().Build ());
	}

	public void ShowInterstitial ()
	{
		if (interstitial != null && interstitial.IsLoaded ())
			interstitial.Show ();
	}

	public void RequestRewardBasedVideo ()
	{
		RewardBasedVideoAd.Instance.LoadAd (new AdRequest.Builder ().Build (), "YOUR_ADMOB_REWARDED_VIDEO_ID");
	}
}
