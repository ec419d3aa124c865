/*
 * Runs the area-selection menu. On open it reads the chosen area from PlayerPrefs, shows that
 * area's panel with its locked or unlocked overlay, puts the menu in Mission Mode and, on every
 * second open, shows an ad. UI buttons call Btn_ClickEvents with a name string: mode buttons store
 * the play mode per area under "SMode_<area>", Next and Prev move between areas and save the
 * choice under "SceneNumber", and Play starts a timed progress bar whose coroutine finally loads
 * the Unity scene for the current area. Update keeps the level sliders and level label in step
 * with "Levels<area>" every frame. CurrentScene is the shared index into the three scene arrays
 * and into every per-area PlayerPrefs key.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System;
using System.Collections;
using System.Collections.Generic;
using ChartboostSDK;

public class SceneManager : MonoBehaviour
{
    /// <summary>
    /// One panel per area, indexed by CurrentScene, and only the current one is kept active. Index
    /// 3 is the last area that the title, level and scene-loading switches below know.
    /// </summary>
    public GameObject[] SceneArray;
    /// <summary>
    /// Overlay shown while an area is locked. It is indexed like SceneArray, so it needs at least
    /// as many entries as SceneArray has areas reachable by Next.
    /// </summary>
    public GameObject[] SceneLockArray;
    /// <summary>
    /// Overlay shown while an area is unlocked. Every place that toggles it sets it opposite to the
    /// matching SceneLockArray entry.
    /// </summary>
    public GameObject[] SceneUnLockArray;

    public GameObject NextButton;
    public GameObject PreviousButton;
    public GameObject LevelsBtn;
    public GameObject ClearAreaBtn;
    public GameObject EndlessBtn;
    public GameObject ObjectivePanel;
    public GameObject LevelSlider1;
    public GameObject PlayButton;
    public GameObject LoadingPanel;
    public GameObject ObjectiveLevelText;
    public AudioSource BtnClickSound;
    public AudioSource BgSound;
    public Slider Level_Slider1;
    public Slider Level_Slider_LevelsBtn;
    public Slider LoadingSlider;
    public Text ObjectiveText;
    public Text ModeNameText;
    public Text LevelNumberText;
    public Text SceneNameText;
    /// <summary>
    /// Last objective text chosen by ObjectivesTextMode1 or ObjectivesTextOtherModes. When neither
    /// matches it is kept, so the label can show text left over from the previous area or mode.
    /// </summary>
    public string StngObjective;
    /// <summary>
    /// Index of the shown area, 0 to 3 in the switches below. It is read from, and written back to,
    /// the "SceneNumber" key.
    /// </summary>
    public int CurrentScene;
    /// <summary>
    /// Copy of "Levels&lt;area&gt;" that Update refreshes every frame and that the label shows plus
    /// one.
    /// </summary>
    public int CurrentLevel;
    public int lockNum;
    /// <summary>
    /// Set in Start and cleared once EnumLoadingDelay issues the scene load, so after that
    /// LoadingFun does nothing.
    /// </summary>
    public bool Loading;

    public static int adcont = 0;
    void Start()
    {

        // Starts the ad SDKs and requests or caches interstitials. Fetching here gives the
        // providers time to load before waitAds checks them half a second later, and before the
        // Play button shows the Google interstitial.
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
        Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", 0);
        GoogleMobileAdsDemoScript.instance.RequestInterstitial();
        Chartboost.cacheInterstitial(CBLocation.Default);

        // Normal time speed is required because WaitForSeconds in waitAds and EnumLoadingDelay
        // counts scaled time and would never finish at a time scale of 0.
        Time.timeScale = 1;

        // PlayerPrefs.GetInt returns 0 for a missing key, so music stays off until the flag has
        // been stored as 1. The button sounds use the separate "sound" key the same way.
        if (PlayerPrefs.GetInt("music") == 1)
        {
            BgSound.Play();
        }
        Loading = true;

        // Area 0 is always unlocked; areas 1 to 3 keep the unlock that play has stored.
        PlayerPrefs.SetInt("SceneLock_0", 1);

        // A missing "SceneNumber" reads as 0, so the first launch opens area 0. The stored value
        // must be a valid SceneArray index, or the next line throws.
        CurrentScene = PlayerPrefs.GetInt("SceneNumber");
        SceneArray[CurrentScene].SetActive(true);
        ModeNameText.text = "Mission Mode";
        // From the first frame on, Update writes the stored level + 1 here.
        LevelNumberText.text = (CurrentLevel + 1).ToString();

        // ObjectivesTextMode1 picks the objective from the stored level. SceneName then sets the
        // title and disables Play, which the Mission Mode block further down enables again for an
        // unlocked area.
        ObjectivesTextMode1();
        ObjectiveLevelText.SetActive(true);
        SceneName();

        // Activates only the current area's panel. An unlocked area gets the objective panel, its
        // unlock overlay and the mode buttons from ModesBtn. A locked area hides the objective
        // panel and all mode buttons and shows its lock overlay.
        for (int i = 0; i <= SceneArray.Length - 1; i++)
        {
            if (i == CurrentScene)
            {
                SceneArray[i].SetActive(true);
                if (PlayerPrefs.GetInt("SceneLock_" + CurrentScene) == 1)
                {
                    ObjectivePanel.SetActive(true);
                    SceneLockArray[CurrentScene].SetActive(false);
                    ModesBtn();
                    SceneUnLockArray[CurrentScene].SetActive(true);
                }
                else
                {
                    ObjectivePanel.SetActive(false);
                    LevelsBtn.SetActive(false);
                    ClearAreaBtn.SetActive(false);
                    EndlessBtn.SetActive(false);
                    SceneLockArray[CurrentScene].SetActive(true);
                    SceneUnLockArray[CurrentScene].SetActive(false);

                }
            }
            else
            {
                SceneArray[i].SetActive(false);

            }
        }

        // Fetches the Heyzap video and interstitial ads that waitAds may show.
        Heyzap.HZVideoAd.Fetch();
        Heyzap.HZInterstitialAd.Fetch();

        // This block repeats the "Mode1" branch of Btn_ClickEvents, so opening the menu always
        // starts in Mission Mode with SMode_ set to 1. It runs after the lock check, so LevelsBtn
        // and Play follow the lock state of the current area.
        CurrentScene = PlayerPrefs.GetInt("SceneNumber");
        PlayerPrefs.SetInt("SMode_" + CurrentScene, 1);
        LevelsBtn.SetActive(PlayerPrefs.GetInt("SceneLock_" + CurrentScene) == 1);
        ClearAreaBtn.SetActive(false);
        EndlessBtn.SetActive(false);
        LevelSlider1.SetActive(false);
        ObjectiveLevelText.SetActive(true);
        ModeNameText.text = "Mission Mode";
        PlayButton.GetComponent<Button>().interactable = PlayerPrefs.GetInt("SceneLock_" + CurrentScene) == 1;
        ObjectiveText.enabled = true;
        ObjectivesTextMode1();

        // Shows an ad on every second opening of this menu. With the counter at 0 the ad coroutine
        // starts and the counter becomes 1; at 1 nothing is shown; at 2 an ad is shown again. The
        // counter lives in MainMenuManager, so changes made there shift this rhythm.
        if (MainMenuManager.adCount % 2 == 0)
            StartCoroutine(waitAds());
        MainMenuManager.adCount++;

    }
    /// <summary>
    /// Waits half a second, then shows one ad from the first provider that reports one ready, in
    /// the order Unity Ads, Heyzap video, Heyzap interstitial, Chartboost. If none is ready,
    /// nothing is shown and there is no retry.
    /// </summary>
    IEnumerator waitAds()
    {
        yield return new WaitForSeconds(0.5f);
        if (Advertisement.IsReady())
            Advertisement.Show();
        else if (Heyzap.HZVideoAd.IsAvailable())
            Heyzap.HZVideoAd.Show();
        else if (Heyzap.HZInterstitialAd.IsAvailable())
            Heyzap.HZInterstitialAd.Show();
        else if (Chartboost.hasInterstitial(CBLocation.Default))
            Chartboost.showInterstitial(CBLocation.Default);
    }
    /// <summary>
    /// Every frame copies "Levels&lt;area&gt;" into both sliders and CurrentLevel; the four
    /// branches do the same thing with the area index. For a CurrentScene outside 0 to 3 all three
    /// keep their last values, while the label is still rewritten. Example: stored level 4 in area
    /// 2 sets both sliders to 4 and the label to "5".
    /// </summary>
    void Update()
    {
        if (CurrentScene == 0)
        {
            Level_Slider1.value = PlayerPrefs.GetInt("Levels" + CurrentScene);
            Level_Slider_LevelsBtn.value = PlayerPrefs.GetInt("Levels" + CurrentScene);
            CurrentLevel = PlayerPrefs.GetInt("Levels" + CurrentScene);
        }
        else if (CurrentScene == 1)
        {
            Level_Slider1.value = PlayerPrefs.GetInt("Levels" + CurrentScene);
            Level_Slider_LevelsBtn.value = PlayerPrefs.GetInt("Levels" + CurrentScene);
            CurrentLevel = PlayerPrefs.GetInt("Levels" + CurrentScene);
        }
        else if (CurrentScene == 2)
        {
            Level_Slider1.value = PlayerPrefs.GetInt("Levels" + CurrentScene);
            Level_Slider_LevelsBtn.value = PlayerPrefs.GetInt("Levels" + CurrentScene);
            CurrentLevel = PlayerPrefs.GetInt("Levels" + CurrentScene);
        }
        else if (CurrentScene == 3)
        {
            Level_Slider1.value = PlayerPrefs.GetInt("Levels" + CurrentScene);
            Level_Slider_LevelsBtn.value = PlayerPrefs.GetInt("Levels" + CurrentScene);
            CurrentLevel = PlayerPrefs.GetInt("Levels" + CurrentScene);
        }

        // The stored level is shown counting from 1, as in Start, so level 0 reads "1".
        LevelNumberText.text = (CurrentLevel + 1).ToString();
    }

    /// <summary>
    /// Single entry point for the menu's buttons, dispatched on the string each button passes.
    /// After any branch, and also for an unknown name, the tail hides Next on the last area and
    /// Prev on area 0.
    /// </summary>
    public void Btn_ClickEvents(string name)
    {

        // Mission Mode stores mode 1 for the area and shows the Levels button. Unlike the same
        // block in Start, it enables LevelsBtn and Play without checking the area's lock.
        if (name == "Mode1")
        {
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }
            CurrentScene = PlayerPrefs.GetInt("SceneNumber");
            PlayerPrefs.SetInt("SMode_" + CurrentScene, 1);
            LevelsBtn.SetActive(true);
            ClearAreaBtn.SetActive(false);
            EndlessBtn.SetActive(false);
            LevelSlider1.SetActive(false);
            ObjectiveLevelText.SetActive(true);
            ModeNameText.text = "Mission Mode";
            PlayButton.GetComponent<Button>().interactable = true;
            ObjectiveText.enabled = true;

            ObjectivesTextMode1();
        }
        else if (name == "Mode2")
        {

            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }
            // Endless Mode stores mode 2, shows the level slider and the Endless button, hides the
            // level label, and takes its objective from ObjectivesTextOtherModes.
            CurrentScene = PlayerPrefs.GetInt("SceneNumber");
            PlayerPrefs.SetInt("SMode_" + CurrentScene, 2);
            LevelsBtn.SetActive(false);
            LevelSlider1.SetActive(true);
            ClearAreaBtn.SetActive(false);
            EndlessBtn.SetActive(true);
            ObjectiveLevelText.SetActive(false);
            ModeNameText.text = "EndLess Mode";
            PlayButton.GetComponent<Button>().interactable = true;
            ObjectiveText.enabled = true;

            ObjectivesTextOtherModes();
        }
        else if (name == "Mode3")
        {

            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }
            // Clear Area stores mode 3 and shows the Clear Area button instead of Endless;
            // otherwise its layout matches Endless Mode.
            CurrentScene = PlayerPrefs.GetInt("SceneNumber");
            PlayerPrefs.SetInt("SMode_" + CurrentScene, 3);
            LevelsBtn.SetActive(false);
            ClearAreaBtn.SetActive(true);
            LevelSlider1.SetActive(true);
            EndlessBtn.SetActive(false);
            ObjectiveLevelText.SetActive(false);
            ModeNameText.text = "   Clear Area";
            PlayButton.GetComponent<Button>().interactable = true;
            ObjectiveText.enabled = true;

            ObjectivesTextOtherModes();

        }
        else if (name == "Play")
        {
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }
            // The Google interstitial is shown before the loading panel appears. LoadingFun then
            // runs the progress bar and loads the area.
            GoogleMobileAdsDemoScript.instance.ShowInterstitial();
            LoadingFun();
        }
        else if (name == "Back")
        {
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }
            // Leaves the menu; only what earlier buttons already wrote to PlayerPrefs carries
            // over.
            Application.LoadLevel("MainMenu");
        }
        else if (name == "Next")
        {
            // At the last area the index does not change, but the sound, title, objective and
            // Mission Mode label below still run.
            if (CurrentScene < SceneArray.Length - 1)
            {
                CurrentScene = CurrentScene + 1;
                // Saving the area at once makes the choice survive leaving the menu, and it is
                // what Start reads on the next visit.
                PlayerPrefs.SetInt("SceneNumber", CurrentScene);
                // Same show and hide pass as in Start, applied to the new area.
                for (int j = 0; j <= SceneArray.Length - 1; j++)
                {
                    if (j == CurrentScene)
                    {
                        SceneArray[j].SetActive(true);
                        if (PlayerPrefs.GetInt("SceneLock_" + CurrentScene) == 1)
                        {
                            ObjectivePanel.SetActive(true);
                            SceneLockArray[CurrentScene].SetActive(false);
                            ModesBtn();
                            SceneUnLockArray[CurrentScene].SetActive(true);
                        }
                        else
                        {
                            ObjectivePanel.SetActive(false);
                            SceneLockArray[CurrentScene].SetActive(true);
                            LevelsBtn.SetActive(false);
                            ClearAreaBtn.SetActive(false);
                            EndlessBtn.SetActive(false);
                            SceneUnLockArray[CurrentScene].SetActive(false);

                        }
                    }
                    else
                    {
                        SceneArray[j].SetActive(false);

                    }

                }

            }

            // Here the click sound plays after the move, while Prev plays it before. Both play it
            // even when the move is refused at an end.
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }

            // SceneName disables Play after each area change, so the player has to choose a mode
            // to enable it again. The mode label is reset to Mission Mode, but the area's stored
            // "SMode_" value is left as it was.
            SceneName();
            ObjectivesTextMode1();
            ObjectiveLevelText.SetActive(true);
            ModeNameText.text = "Mission Mode";

        }
        else if (name == "Prev")
        {
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }

            // At area 0 nothing moves, but the title, objective and label are still refreshed.
            if (CurrentScene > 0)
            {
                CurrentScene = CurrentScene - 1;
                PlayerPrefs.SetInt("SceneNumber", CurrentScene);
                for (int j = 0; j <= SceneArray.Length - 1; j++)
                {
                    if (j == CurrentScene)
                    {
                        SceneArray[j].SetActive(true);
                        if (PlayerPrefs.GetInt("SceneLock_" + CurrentScene) == 1)
                        {
                            ObjectivePanel.SetActive(true);
                            SceneLockArray[CurrentScene].SetActive(false);
                            ModesBtn();
                            SceneUnLockArray[CurrentScene].SetActive(true);
                        }
                        else
                        {
                            ObjectivePanel.SetActive(false);
                            SceneLockArray[CurrentScene].SetActive(true);
                            LevelsBtn.SetActive(false);
                            ClearAreaBtn.SetActive(false);
                            EndlessBtn.SetActive(false);
                            SceneUnLockArray[CurrentScene].SetActive(false);

                        }
                    }
                    else
                    {
                        SceneArray[j].SetActive(false);

                    }

                }

            }
            SceneName();
            ObjectivesTextMode1();
            ObjectiveLevelText.SetActive(true);
            ModeNameText.text = "Mission Mode";
        }
        // Recomputed after every branch: the last index of SceneArray hides Next, and index 0
        // hides Prev.
        if (CurrentScene == SceneArray.Length - 1)
        {
            NextButton.SetActive(false);
        }
        else
        {
            NextButton.SetActive(true);
        }
        if (CurrentScene == 0)
        {
            PreviousButton.SetActive(false);
        }
        else
        {
            PreviousButton.SetActive(true);
        }
    }

    /// <summary>
    /// Gives an unlocked area the Mission Mode layout, showing only the Levels button and hiding
    /// the slider, Clear Area and Endless buttons. Areas 0 to 3 differ only in that area 3 also
    /// hides Next; any other index leaves the buttons unchanged.
    /// </summary>
    void ModesBtn()
    {
        if (CurrentScene == 0)
        {
            LevelSlider1.SetActive(false);
            LevelsBtn.SetActive(true);
            ClearAreaBtn.SetActive(false);
            EndlessBtn.SetActive(false);
        }
        else if (CurrentScene == 1)
        {
            LevelsBtn.SetActive(true);
            LevelSlider1.SetActive(false);
            ClearAreaBtn.SetActive(false);
            EndlessBtn.SetActive(false);
        }
        else if (CurrentScene == 2)
        {
            LevelsBtn.SetActive(true);
            LevelSlider1.SetActive(false);
            ClearAreaBtn.SetActive(false);
            EndlessBtn.SetActive(false);

        }
        else if (CurrentScene == 3)
        {
            LevelsBtn.SetActive(true);
            LevelSlider1.SetActive(false);
            ClearAreaBtn.SetActive(false);
            EndlessBtn.SetActive(false);
            NextButton.SetActive(false);
        }

    }


    /// <summary>
    /// Writes the area title and disables Play for areas 0 to 3, and area 0 also hides Prev. The
    /// leading spaces in some titles are part of the displayed text.
    /// </summary>
    void SceneName()
    {
        if (CurrentScene == 0)
        {
            SceneNameText.text = "BaseCamp";
            PreviousButton.SetActive(false);
            PlayButton.GetComponent<Button>().interactable = false;
        }
        else if (CurrentScene == 1)
        {
            SceneNameText.text = "     Castle";
            PlayButton.GetComponent<Button>().interactable = false;

        }
        else if (CurrentScene == 2)
        {
            SceneNameText.text = " Industrial";
            PlayButton.GetComponent<Button>().interactable = false;

        }
        else if (CurrentScene == 3)
        {
            SceneNameText.text = "     Urban";
            PlayButton.GetComponent<Button>().interactable = false;

        }
    }

    /// <summary>
    /// Starts the progress bar only while Loading is set. After the level load has been issued
    /// Loading is false, so later Play presses only play the sound and show the interstitial.
    /// </summary>
    public void LoadingFun()
    {

        if (Loading == true)
        {

            LoadingPanel.SetActive(true);
            LoadingDelayEM();
        }
    }
    /// <summary>
    /// Each call starts a new EnumLoadingDelay coroutine, so the bar advances through this chain of
    /// coroutines rather than through a loop.
    /// </summary>
    public void LoadingDelayEM()
    {
        StartCoroutine(EnumLoadingDelay());
    }

    /// <summary>
    /// One step of the loading bar. It draws a whole number from 1 to 3 (for ints, Random.Range
    /// excludes the upper bound), waits 0.01 seconds, adds the frame time to the slider and chains
    /// the next step. If the new value lands between the drawn number and 0.05 above it, the step
    /// pauses another second. Example: draw 2 and value 2.01 gives a pause; value 1.99 does not.
    /// </summary>
    public IEnumerator EnumLoadingDelay()
    {
        if (Loading == true)
        {
            if (LoadingSlider.value < LoadingSlider.maxValue)
            {
                int rand = UnityEngine.Random.Range(1, 4);
                yield return new WaitForSeconds(0.01f);
                LoadingSlider.value += (Time.deltaTime);
                if (LoadingSlider.value >= rand && LoadingSlider.value <= rand + 0.05f)
                {
                    yield return new WaitForSeconds(1f);
                }
                // The next step starts before this one checks for completion. Once the bar is
                // full, that new step skips the increment, runs straight to the check and issues
                // the load before its first yield. The Loading test below then keeps this older
                // step from loading a second time.
                LoadingDelayEM();
            }
            // The slider clamps its value at maxValue, so the bar ends exactly full and this test
            // becomes true.
            if (LoadingSlider.value >= LoadingSlider.maxValue && Application.isLoadingLevel == false)
            {
                if (Loading == true)
                {
                    IsLevelLoad();
                    Loading = false;
                }
            }
        }
    }
    /// <summary>
    /// Maps the area index to the Unity scene named after that area's title. An index outside 0 to
    /// 3 loads nothing, yet the caller still clears Loading.
    /// </summary>
    public void IsLevelLoad()
    {
        if (CurrentScene == 0)
        {
            Application.LoadLevel("BaseCamp");
        }
        if (CurrentScene == 1)
        {
            Application.LoadLevel("Castle");
        }
        if (CurrentScene == 2)
        {
            Application.LoadLevel("Industrial");
        }
        if (CurrentScene == 3)
        {
            Application.LoadLevel("Urban");
        }
    }
    /// <summary>
    /// Objective text for Endless (mode 2) and Clear Area (mode 3), read from "SMode_&lt;area&gt;";
    /// the text is the same for every area. With mode 1, or a CurrentScene outside 0 to 3,
    /// StngObjective is left as it was and that old text is written again.
    /// </summary>
    public void ObjectivesTextOtherModes()
    {
        if (CurrentScene == 0)
        {
            if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 2)
            {
                StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";

            }
            else if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 3)
            {
                StngObjective = "Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";

            }
        }
        else if (CurrentScene == 1)
        {
            if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 2)
            {
                StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";

            }
            else if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 3)
            {
                StngObjective = "Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";

            }

        }
        else if (CurrentScene == 2)
        {
            if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 2)
            {
                StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";

            }
            else if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 3)
            {
                StngObjective = "Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";

            }

        }
        else if (CurrentScene == 3)
        {
            if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 2)
            {
                StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";

            }
            else if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 3)
            {
                StngObjective = "Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";

            }

        }
        ObjectiveText.text = StngObjective.ToString();
    }
    /// <summary>
    /// Mission Mode objective, chosen by the stored level "Levels&lt;area&gt;". Levels 0 to 7 share
    /// one instruction, 8, 9 and 10 count the remaining missions down, and 11 to 14 each carry
    /// their own message. Each area writes the label only inside its own block, so an index outside
    /// 0 to 3 leaves it unchanged.
    /// </summary>
    public void ObjectivesTextMode1()
    {
        if (CurrentScene == 0)
        {


            if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 0)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 1)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 2)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 3)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 4)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 5)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 6)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 7)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 8)
            {
                StngObjective = "Complete 3 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 9)
            {
                StngObjective = "Complete 2 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 10)
            {
                StngObjective = "You Are 1 step behind to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 11)
            {
                StngObjective = "Missions are getting Hard Now, Be carefull !!";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 12)
            {
                StngObjective = "You need to move & kill enimies Fast Now";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 13)
            {
                StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 14)
            {
                StngObjective = "Final STage ...!!  ";
            }
            // For a level above 14 in area 0 no branch matches, and the previous StngObjective is
            // written again.
            ObjectiveText.text = StngObjective.ToString();

        }

        if (CurrentScene == 1)
        {


            if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 0)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 1)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 2)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 3)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 4)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 5)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 6)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 7)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 8)
            {
                StngObjective = "Complete 3 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 9)
            {
                StngObjective = "Complete 2 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 10)
            {
                StngObjective = "You Are 1 step behind to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 11)
            {
                StngObjective = "Missions are getting Hard Now, Be carefull !!";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 12)
            {
                StngObjective = "You need to move & kill enimies Fast Now";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 13)
            {
                StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 14)
            {
                StngObjective = "Final STage ...!!  ";
            }
            else if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 2)
            {
                // Areas 1 and 2 fall back to the mode-based text when the stored level is outside
                // 0 to 14; areas 0 and 3 have no such fallback.
                StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";

            }
            else if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 3)
            {
                StngObjective = "Enemy Soldiers forcly occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";

            }

            ObjectiveText.text = StngObjective.ToString();

        }
        if (CurrentScene == 2)
        {

            if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 0)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 1)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 2)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 3)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 4)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 5)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 6)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 7)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 8)
            {
                StngObjective = "Complete 3 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 9)
            {
                StngObjective = "Complete 2 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 10)
            {
                StngObjective = "You Are 1 step behind to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 11)
            {
                StngObjective = "Missions are getting Hard Now, Be carefull !!";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 12)
            {
                StngObjective = "You need to move & kill enimies Fast Now";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 13)
            {
                StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 14)
            {
                StngObjective = "Final STage ...!!  ";
            }
            else if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 2)
            {
                StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";

            }
            else if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 3)
            {
                StngObjective = "Enemy Soldiers forcly occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";

            }

            ObjectiveText.text = StngObjective.ToString();
        }
        if (CurrentScene == 3)
        {

            if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 0)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 1)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 2)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 3)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 4)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 5)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 6)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 7)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }

            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 8)
            {
                StngObjective = "Complete 3 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 9)
            {
                StngObjective = "Complete 2 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 10)
            {
                StngObjective = "You Are 1 step behind to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 11)
            {
                StngObjective = "Missions are getting Hard Now, Be carefull !!";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 12)
            {
                StngObjective = "You need to move & kill enimies Fast Now";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 13)
            {
                StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 14)
            {
                StngObjective = "Final STage ...!!  ";
            }

            ObjectiveText.text = StngObjective.ToString();

        }


    }


}
