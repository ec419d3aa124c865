/*
 * Runs the main menu. Awake seeds default sound and music preferences on the first run, then
 * matches the toggles and background music to them, while Start sets up the ad networks and may
 * show an interstitial. Buttons pass a name string to ButtonClick_Event, and each plays the click
 * sound only when the "sound" preference is 1. "Play" opens the loading panel, and a chain of
 * coroutines fills the slider until it reaches its maximum, then loads the "GunStore" scene. A
 * finished rewarded video adds 500 to the "Cash" preference.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

public class MainMenuManager : MonoBehaviour {

	public GameObject SettingPanel;
	public GameObject LoadingPanel;
	public GameObject GiftBtn;
	public GameObject ExitPanel, RewardAdded;
	public Toggle MusicTgl, SoundTgl;
	public AudioSource MainBgSound, BtnClickSound;
	public Slider LoadingSlider;
	public bool IsExit, Loading;
	private RewardBasedVideoAd rewardBasedVideo;
	/// <summary>
	/// Static, so it keeps its value across scene loads; Start and the Play button show an
	/// interstitial only when it is even, then increment it. Starting at 1, the first Play press
	/// sees 1 and shows nothing, and the next check sees 2 and shows one.
	/// </summary>
	public static int adCount = 1;

	void Awake ()
	{
		// GetInt returns 0 for a missing key, so this block runs only until "first_time" is
		// written, turning both sound and music on by default.
		if (PlayerPrefs.GetInt("first_time") == 0) {
			PlayerPrefs.SetInt ("sound", 1);
			PlayerPrefs.SetInt ("music", 1);
			PlayerPrefs.SetInt ("first_time", 1);
		}
		CheckSoundToggle();
		CheckMusicToggle();

		if (PlayerPrefs.GetInt("music") == 1)
		{
			MusicTgl.isOn = true;
			MainBgSound.Play();
		}
		else
		{
			MusicTgl.isOn = false;
			MainBgSound.Stop();
		}

		if (PlayerPrefs.GetInt("sound") == 1)
		{
			SoundTgl.isOn = true;
		}
		else
		{
			SoundTgl.isOn = false;
		}
	}

	void CheckMusicToggle()
	{
		if (PlayerPrefs.GetInt("music") == 1)
		{
			// The toggle is only changed when the active scene has build index 0.
			if (Application.loadedLevel == 0)
			{
				MusicTgl.isOn = true;
			}
		}
		else
		{
			if (Application.loadedLevel == 0) { 
				MusicTgl.isOn = false;
			}
		}
	}

	void CheckSoundToggle()
	{
		if (PlayerPrefs.GetInt("sound") == 1)
		{
			if (Application.loadedLevel == 0)
			{
				SoundTgl.isOn = true;
			}
		}
		else
		{
			if (Application.loadedLevel == 0)
			{
				SoundTgl.isOn = false;
			}
		}
	}

	public void ToggleMusic()
	{
		// Reads the toggle after the user changes it and stores its state as 1 or 0.
		if (MusicTgl.isOn)
		{
			PlayerPrefs.SetInt("music", 1);
			MainBgSound.Play();
		}
		else
		{
			PlayerPrefs.SetInt("music", 0);
			MainBgSound.Pause();
		}
	}

	public void ToggleSound()
	{
		if (SoundTgl.isOn)
		{
			PlayerPrefs.SetInt("sound", 1);
			BtnClickSound.Play();
		}
		else
		{
			PlayerPrefs.SetInt("sound", 0);
			BtnClickSound.Pause();
		}
	}

	void Start () 
	{
		// WaitForSeconds runs on scaled time, so the loading and reward coroutines below would
		// stall if timeScale were left at 0.
		Time.timeScale = 1;
		Loading = true;
		IsExit = false;
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
		Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", 0);
		rewardBasedVideo = RewardBasedVideoAd.Instance;
		GoogleMobileAdsDemoScript.instance.RequestRewardBasedVideo();


		// "IsSplashAds" is 0 on the very first Start and is set to 1 just below, so the first menu
		// visit ever never shows this interstitial.
		if (PlayerPrefs.GetInt ("IsSplashAds") == 1) {
		if (adCount % 2 == 0) {
			if (ChartboostSDK.Chartboost.hasInterstitial (ChartboostSDK.CBLocation.Default))
				ChartboostSDK.Chartboost.showInterstitial (ChartboostSDK.CBLocation.Default);
			else if (Advertisement.IsReady ())
				Advertisement.Show();
			}
		adCount++;
		}
		PlayerPrefs.SetInt ("IsSplashAds", 1);
		Heyzap.HZVideoAd.Fetch();
		Heyzap.HZInterstitialAd.Fetch();
	}

	void Update () 
	{
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			// The first Escape press opens the exit panel and, on Android, shows the first ad that
			// is available in this order; IsExit blocks repeat presses until ExitBack clears it.
			if (!IsExit) {
				ExitPanel.SetActive (true);
				if (Application.platform == RuntimePlatform.Android) {
					if (Advertisement.IsReady ())
						Advertisement.Show ();
					else if (Heyzap.HZVideoAd.IsAvailable ())
						Heyzap.HZVideoAd.Show ();
					else if (Heyzap.HZInterstitialAd.IsAvailable ())
						Heyzap.HZInterstitialAd.Show ();
					else {
							StartApp.StartAppWrapper.showAd();
							StartApp.StartAppWrapper.loadAd();
					}
				}
				IsExit = true;
			}
		}
		// Checked every frame, so the gift button is visible only while the rewarded placement is
		// ready.
		if (Advertisement.IsReady ("rewardedVideo"))
			GiftBtn.SetActive (true);
	else
			GiftBtn.SetActive(false);
	}

	public void OpenLinks(string link)
	{
		Application.OpenURL(link);
	}

	public void ExitBack()
	{
		if (PlayerPrefs.GetInt ("sound") == 1) {
			BtnClickSound.Play ();
		}
		ExitPanel.SetActive (false);
		IsExit = false;
	}

	public void Exit()
	{
		Application.Quit();
	}

	/// <summary>
	/// A name that matches no branch does nothing.
	/// </summary>
	public void ButtonClick_Event(string name)
	{
			
		if (name == "Play") {
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
			}
			if (adCount % 2 == 0) {
				GoogleMobileAdsDemoScript.instance.ShowInterstitial ();
				GoogleMobileAdsDemoScript.instance.RequestInterstitial ();
			}
			adCount++;
			LoadingFun ();
		} else if (name == "RateUS") {
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
			}
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.examplegames.sniper.terrorist.shooting.force.strike");
		} else if (name == "MoreGames") {
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
			}
			Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Games+Studio");
		} else if (name == "Setting") {
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
			}
			SettingPanel.SetActive (true);
		} else if (name == "Close") {
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
			}
			SettingPanel.SetActive (false);
		} else if (name == "GiftBtn") {
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
			}
			ShowRewardedAd ();
		}
		else if (name == "PrivacyPolicy")
		{
			if (PlayerPrefs.GetInt("sound") == 1)
			{
				BtnClickSound.Play();
			}
			Application.OpenURL("http://examplegames.example/privacy.html");
		}
	}
	public void ShowRewardedAd()
	{
		Debug.Log(Advertisement.IsReady("rewardedVideo"));
		// Only the Unity Ads path reports back to HandleShowResult; the result of the fallback
		// video is not handled in this class.
		if (Advertisement.IsReady("rewardedVideo"))
		{
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show("rewardedVideo", options);
		}
		else if (rewardBasedVideo.IsLoaded()) 
			rewardBasedVideo.Show ();
	}

	void HandleShowResult(ShowResult result)
	{
		// Only a finished ad grants the reward; a skipped or failed ad only logs.
		switch (result)
		{
		case ShowResult.Finished:
			Debug.Log ("The ad was successfully shown.");
			StartCoroutine (addReward());
			break;
		case ShowResult.Skipped:
			Debug.Log ("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError ("The ad failed to be shown.");
			break;
		}
	}

	IEnumerator addReward()
	{
		// The cash is saved at once, and the notice stays up for 2 seconds of scaled time.
		PlayerPrefs.SetInt ("Cash", PlayerPrefs.GetInt("Cash") + 500);
			RewardAdded.SetActive (true);
			yield return new WaitForSeconds(2f);
			RewardAdded.SetActive (false);
	}

	public void LoadingFun()
	{
		if (Loading)
		{
			LoadingPanel.SetActive(true);              
			LoadingDelayEM(); 
		}
	}

	public void LoadingDelayEM()
	{
		StartCoroutine(EnumLoadingDelay());
	}

	/// <summary>
	/// Each pass waits 0.01s, adds one frame's deltaTime to the slider, and then starts a new pass
	/// instead of looping. If the value lands within 0.05 above rand, it waits an extra second;
	/// rand is 1 to 3 because the int max is exclusive. For example, with rand 2 and a value of
	/// 2.03, it pauses once.
	/// </summary>
	public IEnumerator EnumLoadingDelay()
	{
		if (Loading)
		{
			if (LoadingSlider.value < LoadingSlider.maxValue)
			{
				int rand = Random.Range(1, 4);
				yield return new WaitForSeconds(0.01f);
				LoadingSlider.value += Time.deltaTime;
				Debug.Log("loading active");
				if (LoadingSlider.value >= rand && LoadingSlider.value <= rand + 0.05f)
				{
					yield return new WaitForSeconds(1.0f);
				}
				LoadingDelayEM();
			}
			// Clearing Loading after the scene load ends all later passes and keeps LoadingFun
			// from starting again.
			if (LoadingSlider.value >= LoadingSlider.maxValue && !Application.isLoadingLevel && Loading)
			{
				Application.LoadLevel("GunStore");
				Loading = false;
			}
		}
	}
}
