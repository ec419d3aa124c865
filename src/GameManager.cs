/*
 * Runs one gameplay scene. At Start it reads the stored scene number and that scene's mode value,
 * then sets up the mission: mode 1 is a timed kill target per level, mode 2 is endless waves
 * scored against a high score, and mode 3 is clearing 20 enemies. It then freezes time behind an
 * objective panel until the play button is pressed. Each frame, Update copies hit points, kill
 * count and countdown into the HUD and runs the chosen mode's win and loss checks. These checks
 * latch two flags, so at most one ending sequence starts per load; that sequence plays a sound,
 * shows an ad, opens a result panel and freezes time again. Progress, cash, high score and scene
 * unlocks live in PlayerPrefs, and UI buttons route through ButtonClick_Events by name.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// One instance per gameplay scene, with every reference set in the Inspector. Several arrays below
/// are read at fixed indices, so their lengths must cover those indices.
/// </summary>
public class GameManager : MonoBehaviour {

	/// <summary>
	/// Update rewrites both counter texts from targetCounter every frame, even while time is
	/// frozen.
	/// </summary>
	public Text targetCounterText1;
	public Text targetCounterText2;
	/// <summary>
	/// Shows the kill goal: killEnemy in mode 1, or the fixed "20" in mode 3.
	/// </summary>
	public Text totalEnimies;
	public Text WaveText;
	public Text TimerText;
	public Text StngObjectiveText;
	public Text HighScoreText;
	public Text ScoreTextGamePlay;
	public Text YourScoreText;
	public Text totalCashText;
	public Text bonusCashText;

	/// <summary>
	/// Hidden together with the HUD and gameplay UI at Start, and turned on only when the objective
	/// panel's play button is pressed.
	/// </summary>
	public GameObject RadarCamera;
	public GameObject NewImage;
	public GameObject CashImage;
	public GameObject WaveImage;
	public GameObject TargetCounterImageMode1;
	public GameObject TargetCounterImageMode2;
	public GameObject Player;
	public GameObject GamePlayUI;
	public GameObject Hud;
	/// <summary>
	/// Spawn points for mode 1 levels 2 and up. Indices 0 to 4 are read, so at least five entries
	/// are needed.
	/// </summary>
	public GameObject[] PlayerPositions;
	/// <summary>
	/// One spawner per mode 2 wave area, enabled one at a time. areaIndex runs 0 to 15, so sixteen
	/// entries are read.
	/// </summary>
	public GameObject[] SpawnerObject;
	/// <summary>
	/// Mode 1 enemies. The first killEnemy entries are enabled, which is up to 20 on level 14.
	/// </summary>
	public GameObject[] Arr_Enemies;
	/// <summary>
	/// Enabled as a whole for mode 3 in scenes 0 to 3.
	/// </summary>
	public GameObject Arr_Enemies_Mode3;
	public GameObject TimerImage;
	public GameObject ScoreImage;
	public GameObject GameOverPanelMode1;
	public GameObject ObjectivePanel;
	public GameObject GameOverPanelMode2;
	public GameObject LevelCompletePanel;
	public GameObject PauseDialogue;

	public AudioSource GamePlayBgSound;
	public AudioSource MissionFailedSound;
	public AudioSource MissionCompleteSound;
	public AudioSource BtnClickSound;

	public Slider PlayerHP_Slider;

	public int[] randomNumbers;
	public string StngObjective;
	/// <summary>
	/// Wave label from " 1" to " 16", written by WaveTextString and copied to WaveText on every
	/// mode 2 frame in scenes 0 to 3.
	/// </summary>
	public string WaveObjective;
	public float gameTarget;
	/// <summary>
	/// Remaining mission seconds. Mode 1 sets it per level, and Update counts it down with scaled
	/// time, so it stands still whenever Time.timeScale is 0.
	/// </summary>
	public float GameTime;
	/// <summary>
	/// minutes and seconds are the whole-number parts of GameTime, also reused as scratch values
	/// when the mode 1 objective text is built.
	/// </summary>
	public float minutes;
	public float seconds;
	/// <summary>
	/// Kills so far. Compared with killEnemy in mode 1 and with 20 in mode 3; Start resets it to 0.
	/// </summary>
	public int targetCounter;
	/// <summary>
	/// Kills in the current mode 2 area. When it equals MaxObject[areaIndex], the next area starts
	/// and the count goes back to 0.
	/// </summary>
	public int EnemyCounter;
	/// <summary>
	/// Mode 1 kill goal, set by Mode1LevelSetting from the stored level.
	/// </summary>
	public int killEnemy;
	/// <summary>
	/// Current mode 2 wave area, 0 to 15, wrapping back to 0 after 15.
	/// </summary>
	public int areaIndex;
	/// <summary>
	/// Written only when mode 1 is won: the new stored level, capped at 14.
	/// </summary>
	public int CurrentLevel;
	/// <summary>
	/// Read from "SceneNumber" at Start. It picks the per-scene branches and is appended to the
	/// "SMode_", "Levels" and "SceneLock_" keys.
	/// </summary>
	public int CurrentScene;
	public int HighScore;
	/// <summary>
	/// Mode 2 score, copied from the "CurrentScore" preference every frame.
	/// </summary>
	public int CurrentScore;
	/// <summary>
	/// Per-area kill quota for mode 2, indexed by areaIndex, so sixteen entries are read.
	/// </summary>
	public int[] MaxObject;

	/// <summary>
	/// Latches for win and loss. Each check tests both, so once one is set, the other ending can no
	/// longer start in this load.
	/// </summary>
	bool islevelComplete;
	bool isGameOver;

	/// <summary>
	/// Looked up at Start from the object named "FPS Player". Update and all three loss checks read
	/// its hitPoints, so the scene must contain that object with an FPSPlayer component.
	/// </summary>
	FPSPlayer PlayerHealth;
	// Use this for initialization
	void Start () 
	{
		// These fetches and caches supply the ads that the ending coroutines and the pause button
		// later test with IsReady, IsAvailable and hasInterstitial.
		GoogleMobileAdsDemoScript.instance.RequestInterstitial ();
		Heyzap.HeyzapAds.Start ("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);
		ChartboostSDK.Chartboost.cacheInterstitial (ChartboostSDK.CBLocation.Default);
		Heyzap.HZVideoAd.Fetch ();
		Heyzap.HZInterstitialAd.Fetch ();
		// The objective panel opens with the HUD, gameplay UI and radar hidden. A timeScale of 0
		// stops the countdown and any WaitForSeconds until the play button sets it back to 1.
		Hud.SetActive (false);
		GamePlayUI.SetActive (false);
		RadarCamera.SetActive (false);
		ObjectivePanel.SetActive (true);
		Time.timeScale = 0;

		// Background music follows the "music" preference, which is separate from the "sound"
		// preference used for effects.
		if (PlayerPrefs.GetInt ("music") == 1) 
		{
			GamePlayBgSound.Play ();
		}
		// The running score lives in PlayerPrefs. Zeroing it here means every load or retry starts
		// from 0, and mode 2 reads it back each frame.
		PlayerPrefs.SetInt ("CurrentScore", 0);
		PlayerHealth = GameObject.Find ("FPS Player").GetComponent<FPSPlayer> ();
		targetCounterText1.text = gameTarget.ToString ();
		targetCounterText2.text = gameTarget.ToString ();
		targetCounter = 0;
		EnemyCounter = 0;
		areaIndex = 0;
		islevelComplete = false;
		isGameOver = false;
		// For example, scene 2 reads "SMode_2" for its mode and "Levels2" for its mode 1 progress.
		CurrentScene = PlayerPrefs.GetInt ("SceneNumber");

		// A mode value other than 1, 2 or 3 sets up no mission, and Update then runs no win or
		// loss check.
		if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 1) // City summon Mode1
		{
			// Runs before the texts below because it fills StngObjective and killEnemy.
			Mode1LevelSetting ();
			StngObjectiveText.text = StngObjective.ToString ();
			TargetCounterImageMode1.SetActive (true);
			totalEnimies.text = killEnemy.ToString ();
		}

		else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 2)// City survival/Zombie mode
		{
			Debug.Log ("Smode_1_" + PlayerPrefs.GetInt ("SMode_" + CurrentScene));
			// Mode 2 has no timer goal or kill goal; it shows the score image and starts wave 1.
			Mode2Setting ();
			StngObjectiveText.text = "\n Kill maximum waves of Enimies \n To beat your Highscore..\n \n Challenge Yourself..!!";
			TargetCounterImageMode2.SetActive (true);
		}
		else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 3)// City Rescue Mode1
		{
			Debug.Log ("Smode_1_" + PlayerPrefs.GetInt ("SMode_" + CurrentScene));
			TargetCounterImageMode1.SetActive (true);
			StngObjectiveText.text = "\n Kill All  Enimies of Current Area \n to take city back from Enimies.\n \n Good Luck ..!!";
			// Matches the fixed 20 kills that LevelCompleteMode3 tests for.
			totalEnimies.text = "20";
			Mode3Setting ();
		}
		Heyzap.HZInterstitialAd.Fetch ();
	}

	
	void Update()
	{
		// Update still runs while timeScale is 0, so the HUD stays current behind the objective,
		// pause and end panels.
		PlayerHP_Slider.value = PlayerHealth.hitPoints;
		targetCounterText1.text = targetCounter.ToString ();
		targetCounterText2.text = targetCounter.ToString ();
		if (GameTime > 0)
		{
			// Time.deltaTime is scaled, so the clock does not move while the game is frozen.
			GameTime -= Time.deltaTime;
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - (minutes * 60));
			// Each placeholder prints its argument with at least two digits. For example, GameTime
			// 125.4 gives minutes 2 and seconds 5, shown as "02:05".
			TimerText.text = string.Format("{00:00}:{01:00}", minutes, seconds);
		} 
		else 
		{
			TimerText.text = "00:00";
		}
		if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 2) // City survival/Zombie mode
		{
			// Mode 2 has only a loss check. The score is read back from its stored key, the wave
			// logic runs, then hit points are tested.
			CurrentScore = PlayerPrefs.GetInt ("CurrentScore");
			ScoreTextGamePlay.text = CurrentScore.ToString ();
			Mode2InUpdate ();
			GameOverMode2 ();
		}else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 1)//City summon Mode1
		{
			// The win check runs before the loss check. Whichever sets its flag first keeps the
			// other from firing, in the same frame or later.
			LevelComplete ();
			GameOverMode1 ();
		}
		else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 3) // City Rescue Mode1
		{
			// Win is checked before loss here too, and both functions test the same two flags.
			LevelCompleteMode3 ();
			GameOverMode3 ();
		}
	}

	/// <summary>
	/// Moves to the next wave area. The finished area's spawner is disabled and areaIndex steps
	/// forward, wrapping from 15 to 0. The banner appears after 1 s and the new spawner after 3.3
	/// s.
	/// </summary>
	void ObjectSpawn()
	{
		Debug.Log ("EnemyCounter_" + EnemyCounter);
		SpawnerObject [areaIndex].SetActive (false);	
		if (areaIndex < 15)
		{
			areaIndex++;
		} else
		{
			areaIndex = 0;
		}
		StartCoroutine (DelayInWaveTextActive ());
		StartCoroutine (DelayInObjects ());
		// Resetting the count here stops Mode2InUpdate from calling this again on the next frame,
		// where the equality would otherwise still hold.
		EnemyCounter = 0;
	}

	/// <summary>
	/// Mode 1 win check, called every frame. It pays out and saves progress exactly once per
	/// session, and not once the mission has failed.
	/// </summary>
	public void LevelComplete()
	{
		// Tested every frame, so the win fires on the first frame the kill count equals killEnemy.
		if (targetCounter == killEnemy && !islevelComplete && !isGameOver) {
			if (islevelComplete == true)
				return;
			islevelComplete = true;

			// Progress is saved at once, and the next load of this scene reads the new value to
			// pick its settings. For example, finishing level 3 stores 4. Only values 0 to 14 have
			// settings in Mode1LevelSetting, so finishing the last level, 14, keeps it stored.
			CurrentLevel = Mathf.Min (PlayerPrefs.GetInt ("Levels" + CurrentScene) + 1, 14);
			PlayerPrefs.SetInt ("Levels"+CurrentScene, CurrentLevel);

			// The next scene unlocks when the stored level count reaches exactly 11, which happens
			// on completing the 11th mission, the level with index 10. For example, scene 0 going
			// from 10 to 11 sets "SceneLock_1" to 1.
			if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 11) {
				PlayerPrefs.SetInt ("SceneLock_" + (PlayerPrefs.GetInt ("SceneNumber") + 1), 1);
			}

			// The 50 bonus is saved before DelayInMissionComplete starts, and that coroutine's
			// first line runs at once. Stored cash of 200 is therefore saved and shown as 250.
			bonusCashText.text = "50";
			PlayerPrefs.SetInt ("Cash", PlayerPrefs.GetInt ("Cash") + 50);
			StartCoroutine (DelayInMissionComplete ());
		}
	}

	/// <summary>
	/// Mode 3 win: exactly 20 kills, once per load and not after a loss. It pays 1000 cash and,
	/// each time it fires, unlocks the scene after "SceneNumber" without any level count; for
	/// example, scene 1 sets "SceneLock_2" to 1.
	/// </summary>
	public void LevelCompleteMode3()
	{
		if (!islevelComplete && targetCounter == 20 && !isGameOver) {
			if (islevelComplete == true)
				return;
			islevelComplete = true;
			bonusCashText.text = "1000";
			PlayerPrefs.SetInt ("Cash", PlayerPrefs.GetInt ("Cash") + 1000);
			StartCoroutine (DelayInMissionComplete ());
			PlayerPrefs.SetInt ("SceneLock_" + (PlayerPrefs.GetInt ("SceneNumber") + 1), 1);
			Debug.Log (CurrentLevel + "");
		}
	}

	/// <summary>
	/// Mode 1 fails when hit points drop to 1 or below, or when the countdown runs out. Either
	/// condition starts the failure sequence once, unless the level is already won.
	/// </summary>
	public void GameOverMode1()
	{
		if (PlayerHealth.hitPoints <= 1 || GameTime <= 0) 
		{
			if (!isGameOver && !islevelComplete) 
			{
				if (isGameOver == true)
					return;				
				isGameOver = true;
				StartCoroutine (DelayInMissionFailedMode1 ());
			}
		}
	}
	/// <summary>
	/// Mode 2 ends only when hit points drop to 1 or below. The high score is compared and saved
	/// before the failure sequence, so the panel it opens reads the new value. For example, stored
	/// 120 against current 150 shows the new-record image and saves 150; an equal score saves
	/// nothing.
	/// </summary>
	public void GameOverMode2()
	{
		if (PlayerHealth.hitPoints <= 1 && !isGameOver) 
		{
			
			if (isGameOver == true)
				return;			
			isGameOver = true;

			HighScore = PlayerPrefs.GetInt ("HighScore");
			if (CurrentScore > HighScore) {
				NewImage.SetActive (true);
				PlayerPrefs.SetInt ("HighScore", CurrentScore);
			}
			StartCoroutine (DelayInMissionFailedMode2 ());
		}
		// Logs on every frame this runs, not only at game over.
		Debug.Log ("HighScore" + HighScore);
	}

	/// <summary>
	/// Mode 3 has no time limit: only hit points at 1 or below fail it, and it reuses the mode 1
	/// failure sequence and panel.
	/// </summary>
	public void GameOverMode3()
	{
		if (PlayerHealth.hitPoints <= 1 && !isGameOver && !islevelComplete) 
		{
			if (isGameOver == true)
				return;			
			isGameOver = true;
			StartCoroutine (DelayInMissionFailedMode1 ());
		}
	}
	/// <summary>
	/// Ending shared by modes 1 and 3. The cash text and music stop happen at once, then 0.5 s to
	/// the sound, 1.5 s to the interstitial and 1 s more to the panel. These waits use scaled time,
	/// so they only progress while timeScale is not 0; the final line sets it to 0, freezing play
	/// behind the panel.
	/// </summary>
	public IEnumerator DelayInMissionComplete () 
	{
		totalCashText.text = PlayerPrefs.GetInt ("Cash").ToString ();
		GamePlayBgSound.Stop ();
		yield return new WaitForSeconds (.5f);
		// Effects follow the "sound" preference, separate from "music".
		if(PlayerPrefs.GetInt("sound")==1)
			MissionCompleteSound.Play ();
		yield return new WaitForSeconds (1.5f);
		GoogleMobileAdsDemoScript.instance.ShowInterstitial ();
		yield return new WaitForSeconds (1f);
		LevelCompletePanel.SetActive (true);
		CashImage.SetActive (true);
		Hud.SetActive (false);
		Time.timeScale = 0;
	}

	/// <summary>
	/// Same timing as the win sequence, but no cash is added. The ad tries Unity Ads first, then a
	/// cached Chartboost interstitial, then the Google Mobile Ads interstitial.
	/// </summary>
	public IEnumerator DelayInMissionFailedMode1 () 
	{
		totalCashText.text = PlayerPrefs.GetInt ("Cash").ToString ();
		GamePlayBgSound.Stop ();
		yield return new WaitForSeconds (.5f);
		if(PlayerPrefs.GetInt("sound")==1)
			MissionFailedSound.Play ();
		yield return new WaitForSeconds (1.5f);
		if (Advertisement.IsReady ()) 
		{
			Advertisement.Show ();
		} else if(ChartboostSDK.Chartboost.hasInterstitial (ChartboostSDK.CBLocation.Default)){
			ChartboostSDK.Chartboost.showInterstitial ( ChartboostSDK.CBLocation.Default);
		}else 
		{
		GoogleMobileAdsDemoScript.instance.ShowInterstitial ();
		}
		yield return new WaitForSeconds (1f);
		GameOverPanelMode1.SetActive (true);
		CashImage.SetActive (true);
		Hud.SetActive (false);
		Time.timeScale = 0;
	}

	/// <summary>
	/// Same timing again, with a Heyzap video step between Unity Ads and Chartboost. The high score
	/// is read only after the waits, so it shows any value GameOverMode2 has just saved.
	/// </summary>
	public IEnumerator DelayInMissionFailedMode2 () 
	{
		GamePlayBgSound.Stop ();
		totalCashText.text = PlayerPrefs.GetInt ("Cash").ToString ();
		yield return new WaitForSeconds (.5f);
		if(PlayerPrefs.GetInt("sound")==1)
			MissionFailedSound.Play ();
		yield return new WaitForSeconds (1.5f);
		if (Advertisement.IsReady ()) 
		{
			Advertisement.Show ();
		}else if (Heyzap.HZVideoAd.IsAvailable () == true){
			Heyzap.HZVideoAd.Show ();
		}
		else if(ChartboostSDK.Chartboost.hasInterstitial (ChartboostSDK.CBLocation.Default)){
			ChartboostSDK.Chartboost.showInterstitial ( ChartboostSDK.CBLocation.Default);
		}
		else 
		{
			GoogleMobileAdsDemoScript.instance.ShowInterstitial ();
		}
		yield return new WaitForSeconds (1f);
		// For example, a saved record of 150 from this run shows 150 in both the high-score and
		// your-score texts.
		HighScore = PlayerPrefs.GetInt ("HighScore");
		HighScoreText.text = HighScore.ToString ();
		YourScoreText.text = CurrentScore.ToString ();
		GameOverPanelMode2.SetActive (true);
		CashImage.SetActive (true);
		Hud.SetActive (false);
		Time.timeScale = 0;
	}
	/// <summary>
	/// UI buttons pass a fixed name string, and an unknown name does nothing. Each branch plays the
	/// click sound only when the "sound" preference is 1.
	/// </summary>
	public void ButtonClick_Events(string name)
	{
		if (name == "Pause") 
		{
			// MainMenuManager.adCount is a static counter tested before it is incremented, so
			// pauses at counts 0, 3, 6 and so on try an ad and those at 1, 2, 4 and 5 do not. As a
			// static value it carries across scene loads.
			if (MainMenuManager.adCount % 3 == 0) {

				if (Advertisement.IsReady ()) {
					Advertisement.Show ();
				}else if (Heyzap.HZVideoAd.IsAvailable() == true){
					Heyzap.HZVideoAd.Show();
				}		
				else {
					GoogleMobileAdsDemoScript.instance.ShowInterstitial ();
					// In this fallback, a new interstitial is requested right after the current
					// one is shown.
					GoogleMobileAdsDemoScript.instance.RequestInterstitial ();
				}
			}
			MainMenuManager.adCount++;
			if(PlayerPrefs.GetInt("sound")==1)
				BtnClickSound.Play();
			// Freezing time stops the countdown and any running wave coroutines until Resume sets
			// timeScale back to 1.
			Time.timeScale = 0;
			PauseDialogue.SetActive (true);
		}
		else if (name == "Resume") 
		{
			if(PlayerPrefs.GetInt("sound")==1)
				BtnClickSound.Play();
			Time.timeScale = 1;
			PauseDialogue.SetActive (false);
		}
		else if (name == "ObjectivePlayButton")
		{
			if(PlayerPrefs.GetInt("sound")==1)
				BtnClickSound.Play();
			// Leaving the objective panel starts play: with timeScale at 1, the countdown and the
			// pending wave coroutines can run.
			Time.timeScale = 1;
			ObjectivePanel.SetActive (false);
			Hud.SetActive (true);
			GamePlayUI.SetActive (true);
			RadarCamera.SetActive (true);
		}
		else if (name == "Retry") 
		{
			if(PlayerPrefs.GetInt("sound")==1)
				BtnClickSound.Play();
			// Reloading the current scene reruns Start, which resets score, counters and flags and
			// shows the objective panel again.
			Application.LoadLevel (Application.loadedLevel);
		}
		else if (name == "Next") 
		{
			if(PlayerPrefs.GetInt("sound")==1)
				BtnClickSound.Play();
			Application.LoadLevel ("SceneSelection");
		}
		else if (name == "MainMenu") 
		{
			if(PlayerPrefs.GetInt("sound")==1)
				BtnClickSound.Play();
			Application.LoadLevel ("MainMenu");		
		}
	}

	/// <summary>
	/// Waits 3.3 s of scaled time, then enables the spawner for areaIndex as it stands at that
	/// moment. The banner is hidden 3.2 s later, 6.5 s after the start.
	/// </summary>
	public IEnumerator DelayInObjects () 
	{
		yield return new WaitForSeconds (3.3f);
		SpawnerObject [areaIndex].SetActive (true);
		yield return new WaitForSeconds (3.2f);
		WaveImage.SetActive (false);
	}
	/// <summary>
	/// After 1 s the banner appears and WaveObjective is set for the current area. Mode2InUpdate
	/// copies the label into WaveText.
	/// </summary>
	public IEnumerator DelayInWaveTextActive () 
	{
		yield return new WaitForSeconds (1f);
		WaveImage.SetActive (true);
		WaveTextString ();
	}

	/// <summary>
	/// Does the same work in scenes 0 to 3 and nothing in others: copy the wave label and kill
	/// count to the HUD, and advance when the area's quota is met exactly. For example, areaIndex 4
	/// with MaxObject[4] at 10 advances on the frame EnemyCounter reaches 10.
	/// </summary>
	void Mode2InUpdate()
	{
		if (CurrentScene == 0) // City survival/Zombie Feeding BA 1
		{
			Debug.Log ("Mode2_" + CurrentScene);
			WaveText.text = WaveObjective.ToString ();
			targetCounterText2.text = targetCounter.ToString ();
			if (EnemyCounter == MaxObject [areaIndex]) {

				ObjectSpawn ();
				// Runs right after ObjectSpawn, so WaveObjective already names the new area; if
				// areaIndex has wrapped from 15 to 0, it becomes " 1".
				WaveTextString ();
				// EnemySpawner1.ObjectsNumber is a static member of another class, cleared here at
				// each area change.
				EnemySpawner1.ObjectsNumber = 0;
			}

		}else if (CurrentScene == 1) // City survival/Zombie Feeding BA 2
		{
			Debug.Log ("Mode2_" + CurrentScene);
			WaveText.text = WaveObjective.ToString ();
			targetCounterText2.text = targetCounter.ToString ();
			if (EnemyCounter == MaxObject [areaIndex]) {

				ObjectSpawn ();
				WaveTextString ();
				EnemySpawner1.ObjectsNumber = 0;
			}
		}else if (CurrentScene == 2) // City survival/Zombie Feeding BA 3
		{
			Debug.Log ("Mode2_" + CurrentScene);
			WaveText.text = WaveObjective.ToString ();
			targetCounterText2.text = targetCounter.ToString ();
			if (EnemyCounter == MaxObject [areaIndex]) {

				ObjectSpawn ();
				WaveTextString ();
				EnemySpawner1.ObjectsNumber = 0;
			}
		}else if (CurrentScene == 3) // City survival/Zombie Feeding BA 4
		{
			Debug.Log ("Mode2_" + CurrentScene);
			WaveText.text = WaveObjective.ToString ();
			targetCounterText2.text = targetCounter.ToString ();
			if (EnemyCounter == MaxObject [areaIndex]) {

				ObjectSpawn ();
				WaveTextString ();
				EnemySpawner1.ObjectsNumber = 0;
			}
		}
	}

	/// <summary>
	/// Maps areaIndex 0 to 15 to the labels " 1" to " 16", that is the index plus one with a
	/// leading space. Any other index leaves WaveObjective unchanged.
	/// </summary>
	void WaveTextString()
	{
		if (areaIndex == 0) {
			WaveObjective = " 1";
		} else if (areaIndex == 1) {
			WaveObjective = " 2";
		} else if (areaIndex == 2) {
			WaveObjective = " 3";
		} else if (areaIndex == 3) {
			WaveObjective = " 4";
		} else if (areaIndex == 4) {
			WaveObjective = " 5";
		} else if (areaIndex == 5) {
			WaveObjective = " 6";
		} else if (areaIndex == 6) {
			WaveObjective = " 7";
		} else if (areaIndex == 7) {
			WaveObjective = " 8";
		} else if (areaIndex == 8) {
			WaveObjective = " 9";
		} else if (areaIndex == 9) {
			WaveObjective = " 10";
		} else if (areaIndex == 10) {
			WaveObjective = " 11";
		} else if (areaIndex == 11) {
			WaveObjective = " 12";
		} else if (areaIndex == 12) {
			WaveObjective = " 13";
		} else if (areaIndex == 13) {
			WaveObjective = " 14";
		} else if (areaIndex == 14) {
			WaveObjective = " 15";
		} else if (areaIndex == 15) {
			WaveObjective = " 16";
		}
	}

	/// <summary>
	/// Starts wave 1 in scenes 0 to 3; other scenes get only the score image. Both coroutines wait
	/// on scaled time, and Start has set timeScale to 0, so neither the banner nor the spawner
	/// appears until the play button is pressed.
	/// </summary>
	void Mode2Setting()
	{
		ScoreImage.SetActive (true);
		if (CurrentScene == 0) // City survival/Zombie Feeding BA 1
		{
			Debug.Log ("Mode2_1");
			StartCoroutine(DelayInWaveTextActive());
			// WaveObjective still holds its Inspector value here; the banner coroutine sets " 1"
			// later.
			WaveText.text = WaveObjective.ToString ();
			StartCoroutine (DelayInObjects ());

		} else if (CurrentScene == 1) // City survival/Zombie Feeding BA 2
		{
			Debug.Log ("Mode2_2");
			StartCoroutine(DelayInWaveTextActive());
			WaveText.text = WaveObjective.ToString ();
			StartCoroutine (DelayInObjects ());

		}else if (CurrentScene == 2) // City survival/Zombie Feeding BA 3
		{
			Debug.Log ("Mode2_3");
			StartCoroutine(DelayInWaveTextActive());
			WaveText.text = WaveObjective.ToString ();
			StartCoroutine (DelayInObjects ());

		}else if (CurrentScene == 3) // City survival/Zombie Feeding BA 4
		{
			Debug.Log ("Mode2_4");
			StartCoroutine(DelayInWaveTextActive());
			WaveText.text = WaveObjective.ToString ();
			StartCoroutine (DelayInObjects ());

		}
	}


	/// <summary>
	/// Enables the mode 3 enemy group in scenes 0 to 3; any other scene number leaves it as it is.
	/// </summary>
	void Mode3Setting()
	{
		if (CurrentScene == 0)
		{
			Arr_Enemies_Mode3.SetActive (true);
			Debug.Log ("Mode3_1");
		} else if (CurrentScene == 1)
		{
			Debug.Log ("Mode3_2");
			Arr_Enemies_Mode3.SetActive (true);

		}else if (CurrentScene == 2)
		{
			Debug.Log ("Mode3_3");
			Arr_Enemies_Mode3.SetActive (true);

		}else if (CurrentScene == 3)
		{
			Debug.Log ("Mode2_4");
			Arr_Enemies_Mode3.SetActive (true);

		}
	}

	/// <summary>
	/// Level tables for scenes 0 to 3, keyed by the stored "Levels" value 0 to 14. Each level sets
	/// GameTime, killEnemy and the objective text, shows the timer and enables the first killEnemy
	/// enemies; levels 2 and up also move the player. Kill counts are the same in every scene (1,
	/// 2, 3, 4, 5, 7, 7, 8, 9, 12, 13, 13, 15, 18, 20), and only the times differ. A scene or level
	/// outside these ranges sets nothing.
	/// </summary>
	void Mode1LevelSetting()
	{
		if (CurrentScene == 0) // City rescue mission's BA=1
		{
			if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 0) 
			{
				GameTime = 45f;
				killEnemy = 1;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				// With 45 s, minutes is 0 and seconds 45, so the text reads "Kill 1 enemy in 45
				// Sec."; this seconds-only form appears only where GameTime is under 60.
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemy in "+seconds+" Sec.";
				// Enables Arr_Enemies[0] to Arr_Enemies[killEnemy - 1], so the array must hold at
				// least that many entries.
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			} 
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 1) 
			{
				GameTime = 60f;
				killEnemy = 2;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				// 60 s gives minutes 1 and seconds 0, and only minutes are printed: "Kill 2
				// enemies in 1 Min.".
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min.";

				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 2) 
			{
				GameTime = 80f;
				killEnemy = 3;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				// 80 s gives minutes 1 and seconds 20: "Kill 3 enemies in 1 Min and 20 Sec.".
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				// Copies the spawn point's world position. In every scene, PlayerPositions[0]
				// serves levels 2 to 4, [1] levels 5 and 6, [2] levels 7 to 9, [3] levels 10 to 12
				// and [4] levels 13 and 14.
				Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x, PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 3) 
			{
				GameTime = 90f;
				killEnemy = 4;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x, PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 4) 
			{
				GameTime = 120f;
				killEnemy = 5;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				// 120 s gives "Kill 5 enemies in 2 Min and 0 Sec."; the long form always prints
				// both parts, even when seconds is 0.
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x, PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 5) 
			{
				GameTime = 150f;
				killEnemy = 7;
				TimerImage.SetActive (true);
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				// 150 s gives minutes 2 and seconds 30: "Kill 7 enemies in 2 Min and 30 Sec.".
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x, PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 6) 
			{
				// Level 6 keeps 7 kills but allows 130 s, which is less than level 5's 150 s.
				GameTime = 130f;
				killEnemy = 7;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x, PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 7) 
			{
				GameTime = 150f;
				killEnemy = 8;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x, PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 8) 
			{
				GameTime = 150f;
				killEnemy = 9;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x, PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 9) 
			{
				GameTime = 180f;
				// From level 9 the goal jumps to 12 kills, so Arr_Enemies must hold at least 12
				// entries from here on.
				killEnemy = 12;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x, PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 10) 
			{
				GameTime = 180f;
				killEnemy = 13;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x, PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 11) 
			{
				GameTime = 180f;
				killEnemy = 13;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x, PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 12) 
			{
				GameTime = 210f;
				killEnemy = 15;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x, PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 13) 
			{
				GameTime = 240f;
				killEnemy = 18;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x, PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 14) 
			{
				GameTime = 240f;
				killEnemy = 20;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				// 240 s gives "Kill 20 enemies in 4 Min and 0 Sec.", with all 20 enemies enabled.
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x, PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}

		}

		else if (CurrentScene == 1) // City rescue mission's BA=2
		{
			// Scene 1 uses the same kill counts and spawn points as scene 0, with its own times;
			// level 0 allows 40 s.
			if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 0) 
			{
				GameTime = 40f;
				killEnemy = 1;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemy in "+seconds+" Sec.";
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			} 
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 1) 
			{
				GameTime = 45f;
				killEnemy = 2;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+seconds+" Sec.";

				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 2) 
			{
				GameTime = 60f;
				killEnemy = 3;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				// 60 s again gives the minutes-only text "Kill 3 enemies in 1 Min.".
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min.";
				Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x, PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 3) 
			{
				GameTime = 70f;
				killEnemy = 4;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x, PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 4) 
			{
				GameTime = 90f;
				killEnemy = 5;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x, PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 5) 
			{
				GameTime = 120f;
				killEnemy = 7;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x, PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 6) 
			{
				GameTime = 100f;
				killEnemy = 7;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x, PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 7) 
			{
				GameTime = 120f;
				killEnemy = 8;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x, PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 8) 
			{
				GameTime = 150f;
				killEnemy = 9;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x, PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 9) 
			{
				GameTime = 160f;
				killEnemy = 12;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x, PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 10) 
			{
				GameTime = 180f;
				killEnemy = 13;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x, PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 11) 
			{
				GameTime = 180f;
				killEnemy = 13;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x, PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 12) 
			{
				GameTime = 200f;
				killEnemy = 15;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x, PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 13) 
			{
				GameTime = 240f;
				killEnemy = 18;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x, PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 14) 
			{
				GameTime = 250f;
				killEnemy = 20;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x, PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
		}
		else if (CurrentScene == 2) // City rescue mission's BA=3
		{
			// Scene 2 times start shorter: 30 s for level 0 and 50 s for level 2.
			if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 0) 
			{
				GameTime = 30f;
				killEnemy = 1;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemy in "+seconds+" Sec.";
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			} 
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 1) 
			{
				GameTime = 40f;
				killEnemy = 2;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+seconds+" Sec.";

				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 2) 
			{
				GameTime = 50f;
				killEnemy = 3;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				// 50 s gives minutes 0, so level 2 here uses the seconds-only text "Kill 3 enemies
				// in 50 Sec.".
				StngObjective = "Kill "+killEnemy+" enemies in "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x, PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 3) 
			{
				GameTime = 70f;
				killEnemy = 4;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x, PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 4) 
			{
				GameTime = 90f;
				killEnemy = 5;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x, PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 5) 
			{
				GameTime = 120f;
				killEnemy = 7;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x, PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 6) 
			{
				GameTime = 100f;
				killEnemy = 7;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x, PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 7) 
			{
				GameTime = 120f;
				killEnemy = 8;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x, PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 8) 
			{
				GameTime = 120f;
				killEnemy = 9;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x, PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 9) 
			{
				GameTime = 150f;
				killEnemy = 12;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x, PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 10) 
			{
				GameTime = 200f;
				killEnemy = 13;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x, PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 11) 
			{
				GameTime = 180f;
				killEnemy = 13;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x, PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 12) 
			{
				GameTime = 220f;
				killEnemy = 15;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x, PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 13) 
			{
				GameTime = 240f;
				killEnemy = 18;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x, PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 14) 
			{
				GameTime = 250f;
				killEnemy = 20;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x, PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
		}
		else if (CurrentScene == 3) // City rescue mission's BA=4
		{
			// Scene 3 matches scene 2 on levels 0 and 1 and differs above them; level 3, for
			// example, allows 90 s.
			if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 0) 
			{
				GameTime = 30f;
				killEnemy = 1;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemy in "+seconds+" Sec.";
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			} 
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 1) 
			{
				GameTime = 40f;
				killEnemy = 2;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+seconds+" Sec.";

				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 2) 
			{
				GameTime = 60f;
				killEnemy = 3;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min.";
				Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x, PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 3) 
			{
				GameTime = 90f;
				killEnemy = 4;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				// 90 s gives minutes 1 and seconds 30: "Kill 4 enemies in 1 Min and 30 Sec.".
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x, PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 4) 
			{
				GameTime = 90f;
				killEnemy = 5;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));

				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x, PlayerPositions[0].transform.position.y, PlayerPositions[0].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 5) 
			{
				GameTime = 120f;
				killEnemy = 7;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x, PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 6) 
			{
				GameTime = 100f;
				killEnemy = 7;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x, PlayerPositions[1].transform.position.y, PlayerPositions[1].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 7) 
			{
				GameTime = 120f;
				killEnemy = 8;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x, PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 8) 
			{
				GameTime = 150f;
				killEnemy = 9;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x, PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 9) 
			{
				GameTime = 180f;
				killEnemy = 12;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x, PlayerPositions[2].transform.position.y, PlayerPositions[2].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 10) 
			{
				GameTime = 200f;
				killEnemy = 13;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x, PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 11) 
			{
				GameTime = 180f;
				killEnemy = 13;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x, PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 12) 
			{
				GameTime = 220f;
				killEnemy = 15;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x, PlayerPositions[3].transform.position.y, PlayerPositions[3].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 13) 
			{
				GameTime = 240f;
				killEnemy = 18;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x, PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 14) 
			{
				GameTime = 250f;
				killEnemy = 20;
				TimerImage.SetActive (true);
				Debug.Log ("Levels_" + PlayerPrefs.GetInt ("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - (minutes * 60));
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				// 250 s gives minutes 4 and seconds 10: "Kill 20 enemies in 4 Min and 10 Sec.".
				Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x, PlayerPositions[4].transform.position.y, PlayerPositions[4].transform.position.z);
				for (int i = 0; i < killEnemy; i++) 
				{
					Arr_Enemies[i].SetActive (true);
				}
			}
		}
	}
}
