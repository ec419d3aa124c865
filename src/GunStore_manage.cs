/*
 * Drives a gun shop screen: the player steps through a row of gun objects, sees each gun's stats
 * on four sliders, buys locked guns with cash and picks which owned gun is equipped. All shop
 * state lives in PlayerPrefs under "Cash", "BuyGun_<index>" (1 means owned), "EquipeGun" and
 * "CurrentGun", so purchases persist across scenes. BtnController handles every shop button by
 * name and, after each call, re-derives which arrow buttons show. A purchase takes two steps: the
 * "Buy" branch opens a confirmation panel and YNButton commits it. A finished Unity Ads rewarded
 * video adds 500 cash.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

public class GunStore_manage : MonoBehaviour {

    /// <summary>
    /// One object per gun, shown one at a time; its index is the gun number used in every
    /// PlayerPrefs key and in all the parallel arrays below, which must be at least as long as this
    /// one.
    /// </summary>
    public GameObject[] gunSwipe;


    public GameObject buy_button, equipe_button, equiped_button;
    public GameObject NECMessage;
    public GameObject ConfirmBuy;
    public GameObject GiftBtn;
    public GameObject GunLockImage;

    /// <summary>
    /// Index of the gun on screen, kept between 0 and gunSwipe.Length - 1 by the Next and Previous
    /// branches.
    /// </summary>
    public int arrayIndexer;

    public Slider Sl_Power, Sl_MagzineSize, Sl_FireRate, Sl_Stability;

    /// <summary>
    /// Slider values per gun, indexed like gunSwipe; each is copied straight into its slider
    /// whenever that gun is shown.
    /// </summary>
    public float[] arr_power, arr_magzine_size, arr_fire_rate, arr_stability;

    /// <summary>
    /// Each Text must hold a plain integer, because int.Parse reads the gun's price from it and
    /// throws otherwise.
    /// </summary>
    public Text[] arr_GunPrice;

    public GameObject[] arr_gunPriceImages;

    public GameObject next_button, prev_button;

    public GameObject RewardAdded;

    public Text totalCashText;

    /// <summary>
    /// Price of the gun on screen, refreshed only when navigation lands on a gun that is not owned;
    /// both the Buy branch and YNButton read it.
    /// </summary>
    public int gunPrice;

    /// <summary>
    /// Set by the Buy branch when the player can afford gunPrice; YNButton deducts cash only while
    /// it is true.
    /// </summary>
    public bool confirmation;

    public Text confirmationText;

    public AudioSource BtnClickSound;
    public AudioSource GunSwipeSound;

    private RewardBasedVideoAd rewardBasedVideo;
  


    /// <summary>
    /// Resets the view to gun 0 and fills sliders and buttons from PlayerPrefs.
    /// GoogleMobileAdsDemoScript.instance must already be set by this point, or the ad request
    /// throws.
    /// </summary>
    void Start()
    {
        arrayIndexer = 0;
        GoogleMobileAdsDemoScript.instance.RequestRewardBasedVideo();
        rewardBasedVideo = RewardBasedVideoAd.Instance;
	    confirmation = false;
     
        totalCashText.text = PlayerPrefs.GetInt("Cash").ToString();
        
        // Gun 0 is marked owned on every visit, so the first gun shown never needs a price; with
        // EquipeGun unset, PlayerPrefs.GetInt returns 0 and gun 0 shows as equipped.
        PlayerPrefs.SetInt("BuyGun_0", 1);
        
        for(int i=0;i<=gunSwipe.Length-1;i++)
        {
            if(i == arrayIndexer)
            {
                gunSwipe[i].SetActive(true);
                Sl_Power.value = arr_power[arrayIndexer];
                Sl_MagzineSize.value = arr_magzine_size[arrayIndexer];
                Sl_FireRate.value = arr_fire_rate[arrayIndexer];
                Sl_Stability.value = arr_stability[arrayIndexer];
            }
            else
            {
                gunSwipe[i].SetActive(false);
            }
                }

        if (PlayerPrefs.GetInt("BuyGun_" + arrayIndexer) == 1)
        {
            GunLockImage.SetActive(false);
            if (PlayerPrefs.GetInt("EquipeGun") == arrayIndexer)
            {
                buy_button.SetActive(false);
                equipe_button.SetActive(false);
                equiped_button.SetActive(true);
            }
            else
            {
                buy_button.SetActive(false);
                equipe_button.SetActive(true);
                equiped_button.SetActive(false);
            }
        }
        else
        {
            GunLockImage.SetActive(true);
        }
        
        
        // Hides an arrow at either end: with four guns, Next is hidden at index 3 and Previous at
        // index 0.
        if(arrayIndexer == gunSwipe.Length-1)
        {
            next_button.SetActive(false);
        }
        else
        {
            next_button.SetActive(true);
        }
        if(arrayIndexer == 0)
        {
            prev_button.SetActive(false);
        }
        else
        {
            prev_button.SetActive(true);
        }
    }

    /// <summary>
    /// Polled every frame so the gift button shows only while a Unity Ads rewarded video is ready;
    /// AdMob readiness does not affect it.
    /// </summary>
    void Update()
    {


        if (Advertisement.IsReady("rewardedVideo"))
        {
            GiftBtn.SetActive(true);
        }
        else
        {
            GiftBtn.SetActive(false);
        }
    }

    /// <summary>
    /// Routes every shop button by its name string; a name matching no branch only reaches the
    /// arrow update at the end. Next and Previous move the index by one, refresh the sliders,
    /// activate only the new gun, and choose the buy, equip or equipped button from the owned and
    /// equipped flags.
    /// </summary>
    public void BtnController(string name)
    {

        if(name == "Next")
        {
            // The swipe sound plays even when the index is already at the end and nothing moves.
            BtnGunSwipeControl();
            if(arrayIndexer < gunSwipe.Length-1)
            {

                arrayIndexer++;
                Sl_Power.value = arr_power[arrayIndexer];
                Sl_MagzineSize.value = arr_magzine_size[arrayIndexer];
                Sl_FireRate.value = arr_fire_rate[arrayIndexer];
                Sl_Stability.value = arr_stability[arrayIndexer];

                for (int i=0;i<=gunSwipe.Length-1;i++)
                {
                    if(i == arrayIndexer)
                    {

                        gunSwipe[i].SetActive(true);
                        // Owned guns hide their price and the lock; the currently equipped one
                        // shows the equipped button instead of equip.
                        if (PlayerPrefs.GetInt("BuyGun_" + arrayIndexer) == 1)
                        {
                            arr_GunPrice[i].enabled = false;
                            arr_gunPriceImages[i].SetActive(false);
                            GunLockImage.SetActive(false);
                            if (PlayerPrefs.GetInt("EquipeGun") == arrayIndexer)
                            {
                                buy_button.SetActive(false);
                                equipe_button.SetActive(false);
                                equiped_button.SetActive(true);
                            }
                            else
                            {
                                buy_button.SetActive(false);
                                equipe_button.SetActive(true);
                                equiped_button.SetActive(false);
                            }
                        }
                        else
                        {
                            // Caches the price here so a later Buy compares cash against the gun
                            // now on screen.
                            gunPrice = int.Parse(arr_GunPrice[i].text);
        
                            arr_GunPrice[i].enabled = true;
                            arr_gunPriceImages[i].SetActive(true);
                            buy_button.SetActive(true);
                            GunLockImage.SetActive(true);
                            equipe_button.SetActive(false);
                            equiped_button.SetActive(false);
                        }
                    }
                    else
                    {
                        gunSwipe[i].SetActive(false);
                    }
                }
                
            }
        }

        if(name == "Previous")
        {
            BtnGunSwipeControl();
            if(arrayIndexer > 0)
            {

                arrayIndexer--;
                Sl_Power.value = arr_power[arrayIndexer];
                Sl_MagzineSize.value = arr_magzine_size[arrayIndexer];
                Sl_FireRate.value = arr_fire_rate[arrayIndexer];
                Sl_Stability.value = arr_stability[arrayIndexer];

                for (int i = 0; i <= gunSwipe.Length-1; i++)
                {
                    if(i == arrayIndexer)
                    {
                        gunSwipe[i].SetActive(true);
                        if (PlayerPrefs.GetInt("BuyGun_" + arrayIndexer) == 1)
                        {
                            arr_GunPrice[i].enabled = false;
                            arr_gunPriceImages[i].SetActive(false);
                            GunLockImage.SetActive(false);
                            if (PlayerPrefs.GetInt("EquipeGun") == arrayIndexer)
                            {
                                buy_button.SetActive(false);
                                equipe_button.SetActive(false);
                                equiped_button.SetActive(true);
                            }
                            else
                            {
                                buy_button.SetActive(false);
                                equipe_button.SetActive(true);
                                equiped_button.SetActive(false);
                            }
                        }
                        else
                        {
                            gunPrice = int.Parse(arr_GunPrice[arrayIndexer].text);
              
                            arr_GunPrice[i].enabled = true;
                            arr_gunPriceImages[i].SetActive(true);
                            buy_button.SetActive(true);
                            GunLockImage.SetActive(true);
                            equipe_button.SetActive(false);
                            equiped_button.SetActive(false);
                        }
                    }
                    else
                    {
                        gunSwipe[i].SetActive(false);
                    }
                }

            }
        }

        // With Cash 800 and gunPrice 500 the confirmation panel opens showing " $ 500"; with Cash
        // 300 the not-enough-cash message opens and confirmation is cleared, so a later Yes does
        // not buy.
        if(name == "Buy")
        {
            BtnSoundControl();
            if (PlayerPrefs.GetInt("Cash") >= gunPrice)
            {
                confirmationText.text = " $ "+gunPrice;
                ConfirmBuy.SetActive(true);
                confirmation = true;
            }
            if(PlayerPrefs.GetInt("Cash") < gunPrice)
            {
                NECMessage.SetActive(true);
                confirmation = false;
            }
        }
        // Writes EquipeGun and CurrentGun only for an owned gun; the button swap to equipped
        // happens either way.
        if(name == "Equipe")
        {
            BtnSoundControl();
            if (PlayerPrefs.GetInt("BuyGun_" + arrayIndexer) == 1)
            {
                PlayerPrefs.SetInt("EquipeGun", arrayIndexer);
                PlayerPrefs.SetInt("CurrentGun", arrayIndexer);
            }
            buy_button.SetActive(false);
            equipe_button.SetActive(false);
            equiped_button.SetActive(true);
        }

     

        if(name == "Back")
        {
            BtnSoundControl();
            Application.LoadLevel("MainMenu");
            PlayerPrefs.SetInt("FromOtherScene", 1);
        }

        if(name == "Start")
        {
            Application.LoadLevel("SceneSelection");
            BtnSoundControl();
        }

        // Runs for every button name, so the arrows stay in step with arrayIndexer whichever
        // branch ran.
        if(arrayIndexer == gunSwipe.Length-1)
        {
            next_button.SetActive(false);
        }
        else
        {
            next_button.SetActive(true);
        }
        if(arrayIndexer == 0)
        {
            prev_button.SetActive(false);
        }
        else
        {
            prev_button.SetActive(true);
        }
    }

    public void OKButton()
    {
        BtnSoundControl();
        NECMessage.SetActive(false);
    }
    /// <summary>
    /// Closes the confirmation panel for either answer; Yes completes a purchase only when the Buy
    /// branch set confirmation.
    /// </summary>
    public void YNButton(string btnName)
    {
        BtnSoundControl();
        if (btnName == "Yes")
        {
            if (confirmation)
            {
                // Marks the gun owned under BuyGun_<index>, deducts the cached price (Cash 800
                // with gunPrice 500 leaves 300) and swaps the buy button for equip.
                arr_GunPrice[arrayIndexer].enabled = false;
                arr_gunPriceImages[arrayIndexer].SetActive(false);
                GunLockImage.SetActive(false);

                PlayerPrefs.SetInt("BuyGun_" + arrayIndexer, 1);
                PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - gunPrice);
                totalCashText.text = "$ " + PlayerPrefs.GetInt("Cash").ToString();
                buy_button.SetActive(false);
                equipe_button.SetActive(true);
                equiped_button.SetActive(false);
                
            }
            ConfirmBuy.SetActive(false);
        }

        if (btnName == "No")
        {
            ConfirmBuy.SetActive(false);
        }
    }

    /// <summary>
    /// Prefers a ready Unity Ads video, whose outcome goes to HandleShowResult; otherwise shows the
    /// AdMob rewarded video if it has loaded, and does nothing when neither is available.
    /// </summary>
    public void ShowRewardedAd()
    {
        Debug.Log(Advertisement.IsReady("rewardedVideo"));

        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
        else if (rewardBasedVideo.IsLoaded())
        {
            rewardBasedVideo.Show();
        }
       
    }

    /// <summary>
    /// Only a finished video grants the reward; skipped or failed views just log.
    /// </summary>
    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
               
             
                StartCoroutine(addReward());

                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }

    

    /// <summary>
    /// Adds 500 to Cash at once, shows the reward banner and hides it after two seconds of scaled
    /// game time.
    /// </summary>
    IEnumerator addReward()
    {
        PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") + 500);
        RewardAdded.SetActive(true);
        totalCashText.text = PlayerPrefs.GetInt("Cash").ToString();
        yield return new WaitForSeconds(2);
        RewardAdded.SetActive(false);
    }

    /// <summary>
    /// Plays BtnClickSound's clip through this object's own AudioSource, so the GameObject needs
    /// one, and stays silent unless the "sound" preference is 1. BtnGunSwipeControl does the same
    /// with the swipe clip.
    /// </summary>
    public void BtnSoundControl()
    {
        if (PlayerPrefs.GetInt("sound")==1)
        {
            GetComponent<AudioSource>().PlayOneShot(BtnClickSound.clip);

        }
    }

    public void BtnGunSwipeControl()
    {
        if (PlayerPrefs.GetInt("sound") == 1)
        {
            GetComponent<AudioSource>().PlayOneShot(GunSwipeSound.clip);

        }
    }

}
