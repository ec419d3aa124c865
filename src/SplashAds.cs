/*
 * Splash scene that starts Unity Ads and Heyzap and prefetches Heyzap ads; on Android it also
 * starts StartApp and shows its splash ad after 1.5 seconds, then loads MainMenu one second later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;


public class SplashAds : MonoBehaviour
{
    void Start()
    {

        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
        Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", 0);


        Heyzap.HZVideoAd.Fetch();
        Heyzap.HZInterstitialAd.Fetch();
        // Normal time speed is needed, since the WaitForSeconds delays in ShowSplashAd count
        // scaled time.
        Time.timeScale = 1;
        if (Application.platform == RuntimePlatform.Android)
        {
            StartApp.StartAppWrapper.init();
            StartApp.StartAppWrapper.loadAd();
        }

        PlayerPrefs.SetInt("IsSplashAds", 0);

        StartCoroutine(ShowSplashAd());

    }


    IEnumerator ShowSplashAd()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            yield return new WaitForSeconds(1.5f);
            StartApp.StartAppWrapper.showSplash();
        }
        yield return new WaitForSeconds(1.0f);
       Application.LoadLevel("MainMenu");

    }

    void Ads()
    {
        Application.LoadLevel("MainMenu");
    }


}
