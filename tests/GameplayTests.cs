/*
 * Plays the four area scenes end to end through the host's typed commands, checking the objective,
 * the three game modes, pausing, the panel buttons and the hit-point slider. Each area test first
 * resets the engine and writes the PlayerPrefs that area selection would leave, then asserts on
 * printed screens, on which objects are shown and on saved prefs such as Cash, Levels and
 * SceneLock.
 */
using UnityEngine;
using Xunit;
using static Play;

public class GameplayTests
{
    /// <summary>
    /// Clicking ButtonClick_Events with ObjectivePlayButton closes the objective panel and sets
    /// time running, as the first test checks.
    /// </summary>
    const string Begin = "click ButtonClick_Events ObjectivePlayButton";

    /// <summary>Opens the area in the mode at the level, as area selection leaves them saved.</summary>
    static string Area(string scene, int mode, int level, params string[] commands)
    {
        // Build index less four: BaseCamp is area 0, Castle 1, Industrial 2, Urban 3, and the pref
        // keys end in that number.
        int area = System.Array.IndexOf(Scenes.BuildOrder, scene) - 4;
        // Reset leaves static game fields such as EnemySpawner1.ObjectsNumber and
        // MainMenuManager.adCount alone, so tests that rely on them set them directly.
        Engine.Reset();
        PlayerPrefs.SetInt("sound", 1);
        PlayerPrefs.SetInt("SceneNumber", area);
        PlayerPrefs.SetInt("SMode_" + area, mode);
        PlayerPrefs.SetInt("Levels" + area, level);
        return At(scene, commands);
    }

    [Fact]
    public void Opening_ShowsTheObjectiveWithTimeFrozen_UntilThePlayButton()
    {
        string screen = From("SceneSelection", "click Btn_ClickEvents Play", "wait 2.5");
        Assert.StartsWith("== BaseCamp (time frozen)", screen);
        Assert.Contains("StngObjectiveText: \"Kill 1 enemy in 45 Sec.\"", screen);
        Assert.Contains("TimerText: \"00:44\"", Then("wait 1"));
        Assert.True(Shown("ObjectivePanel") && !Shown("Hud") && !Shown("GamePlayUI") && !Shown("RadarCamera"));
        screen = Then(Begin, "wait 1");
        Assert.StartsWith("== BaseCamp\n", screen);
        Assert.Contains("TimerText: \"00:43\"", screen);
        Assert.True(!Shown("ObjectivePanel") && Shown("Hud") && Shown("GamePlayUI") && Shown("RadarCamera"));
    }

    [Fact]
    public void MissionMode_TakesTimeTargetEnemiesAndPositionFromAreaAndLevel()
    {
        // Castle in mode 1 at level 5 asks for 7 kills in 120 seconds and puts the player at
        // PlayerPositions[1], x = 20.
        Assert.Contains("StngObjectiveText: \"Kill 7 enemies in 2 Min and 0 Sec.\"", Area("Castle", 1, 5));
        string screen = Then(Begin, "wait 1");
        Assert.Contains("TimerText: \"01:58\"", screen);
        Assert.Contains("totalEnimies: \"7\"", screen);
        // Exactly seven enemies show: indices 0 to 6.
        Assert.True(Shown("Arr_Enemies[6]") && !Shown("Arr_Enemies[7]"));
        Assert.Equal(20f, GameObject.Find("FPS Player").transform.position.x);
    }

    [Fact]
    public void MissionMode_KillingTheTargetWins50CashAndTheNextLevel_ThePanelAfterThreeSeconds()
    {
        // Winning at level 7 saves level 8 and pays 50 cash, and does not unlock area 1.
        Area("BaseCamp", 1, 7, Begin, "kill 8");
        Assert.Equal(8, PlayerPrefs.GetInt("Levels0"));
        Assert.Equal(50, PlayerPrefs.GetInt("Cash"));
        Assert.Equal(0, PlayerPrefs.GetInt("SceneLock_1"));
        // The panel appears between 2.9 and 3.1 seconds after the win, while the mission sound is
        // already playing.
        Assert.Contains("MissionCompleteSound: playing", Then("wait 2.9"));
        Assert.False(Shown("LevelCompletePanel"));
        string screen = Then("wait 0.2");
        Assert.StartsWith("== BaseCamp (time frozen)", screen);
        Assert.Contains("totalCashText: \"50\"", screen);
        Assert.True(Shown("LevelCompletePanel") && !Shown("Hud"));
        // At level 14 a win leaves Levels0 at 14, so the saved level does not pass it.
        Area("BaseCamp", 1, 14, Begin, "kill 20");
        Assert.Equal(14, PlayerPrefs.GetInt("Levels0"));
    }

    [Fact]
    public void MissionMode_FinishingTheEleventhMissionUnlocksTheNextArea()
    {
        // At level 10 of Industrial, 12 kills leave area 3 locked and the next kill unlocks it.
        Area("Industrial", 1, 10, Begin, "kill 12");
        Assert.Equal(0, PlayerPrefs.GetInt("SceneLock_3"));
        Then("kill");
        Assert.Equal(1, PlayerPrefs.GetInt("SceneLock_3"));
    }

    [Fact]
    public void MissionMode_FailsWhenTimeRunsOutOrHitPointsFallToOne()
    {
        // Urban level 0 fails at 30 seconds; the fail sound plays first and the panel shows only
        // after a further wait.
        Area("Urban", 1, 0, Begin, "wait 29.9");
        Assert.False(Shown("GameOverPanelMode1"));
        Assert.Contains("MissionFailedSound: playing", Then("wait 2.2"));
        Assert.False(Shown("GameOverPanelMode1"));
        Then("wait 1");
        Assert.True(Shown("GameOverPanelMode1"));
        // 98 damage leaves 2 hit points and the mission goes on; one more point takes it to 1 and
        // fails it.
        Area("Urban", 1, 0, Begin, "hit 98", "wait 4");
        Assert.False(Shown("GameOverPanelMode1"));
        Then("hit 1", "wait 3");
        Assert.True(Shown("GameOverPanelMode1") && !Shown("LevelCompletePanel"));
        // A kill after the clock ran out earns neither a level nor cash.
        Area("Urban", 1, 0, Begin, "wait 30.5", "kill");
        Assert.Equal(0, PlayerPrefs.GetInt("Levels3"));
        Assert.Equal(0, PlayerPrefs.GetInt("Cash"));
        // Once the mission is won, falling to 1 hit point no longer fails it.
        Area("Urban", 1, 0, Begin, "kill", "hit 99");
        Assert.DoesNotContain("MissionFailedSound: playing", Then("wait 3"));
        Assert.True(Shown("LevelCompletePanel") && !Shown("GameOverPanelMode1"));
    }

    [Fact]
    public void EndlessMode_RunsWavesKeepsTheScoreAndSavesABeatenHighScore()
    {
        Area("BaseCamp", 2, 0, Begin, "wait 1");
        Assert.True(Shown("WaveImage") && !Shown("SpawnerObject[0]"));
        Assert.Contains("WaveText: \" 1\"", Then("wait 2.3"));
        Assert.True(Shown("SpawnerObject[0]"));
        // Set as the spawner would; five kills end the wave, which resets it to 0 and hides the
        // used spawners.
        EnemySpawner1.ObjectsNumber = 5;
        Assert.Contains("ScoreTextGamePlay: \"5\"", Then("kill 5"));
        Assert.Equal(0, EnemySpawner1.ObjectsNumber);
        Assert.False(Shown("SpawnerObject[0]") || Shown("SpawnerObject[1]"));
        Assert.Contains("WaveText: \" 2\"", Then("wait 1"));
        Then("wait 2.3");
        Assert.True(Shown("SpawnerObject[1]"));
        // Five kills plus two make 7, which beats 4, so 7 is saved and NewImage shows.
        PlayerPrefs.SetInt("HighScore", 4);
        string screen = Then("kill 2", "hit 99", "wait 3");
        Assert.Equal(7, PlayerPrefs.GetInt("HighScore"));
        Assert.Contains("HighScoreText: \"7\"", screen);
        Assert.Contains("YourScoreText: \"7\"", screen);
        Assert.True(Shown("GameOverPanelMode2") && Shown("NewImage"));
    }

    [Fact]
    public void EndlessMode_ADeathBelowTheHighScoreKeepsIt()
    {
        Area("BaseCamp", 2, 0, Begin);
        PlayerPrefs.SetInt("HighScore", 3);
        // Three kills only equal the high score of 3, so it stays and NewImage stays hidden.
        Assert.Contains("HighScoreText: \"3\"", Then("kill 3", "hit 99", "wait 3"));
        Assert.True(Shown("GameOverPanelMode2") && !Shown("NewImage"));
    }

    [Fact]
    public void ClearAreaMode_TwentyKillsWin1000AndUnlockTheNextArea_DeathFails()
    {
        Area("Castle", 3, 0, Begin, "kill 19");
        Assert.True(Shown("Arr_Enemies_Mode3"));
        Assert.Equal(0, PlayerPrefs.GetInt("SceneLock_2"));
        Assert.Contains("totalEnimies: \"20\"", Then("kill 1", "wait 3"));
        Assert.Equal(1000, PlayerPrefs.GetInt("Cash"));
        Assert.Equal(1, PlayerPrefs.GetInt("SceneLock_2"));
        Assert.True(Shown("LevelCompletePanel"));
        // Dying first makes later kills count for nothing: no win panel and no cash.
        Area("Castle", 3, 0, Begin, "hit 99", "kill 20", "wait 3");
        Assert.True(Shown("GameOverPanelMode1") && !Shown("LevelCompletePanel"));
        Assert.Equal(0, PlayerPrefs.GetInt("Cash"));
    }

    [Fact]
    public void Pause_FreezesTheGameWithAnAdEveryThirdPause_ResumeRunsItAgain()
    {
        // With the count at 3 the first pause shows an ad; after that one pause in every three
        // does.
        MainMenuManager.adCount = 3;
        string paused = Area("BaseCamp", 1, 0, Begin, "click ButtonClick_Events Pause");
        Assert.Contains("> ad ", paused);
        Assert.StartsWith("== BaseCamp (time frozen)", paused);
        Assert.True(Shown("PauseDialogue"));
        // While time is frozen, two seconds of frames change nothing on screen; only the ad line,
        // already printed, is gone.
        Assert.Equal(paused.Replace("> ad Unity Ads\n", ""), Then("wait 2"));
        Assert.Contains("TimerText: \"00:42\"", Then("click ButtonClick_Events Resume", "wait 2"));
        Assert.False(Shown("PauseDialogue"));
        Assert.DoesNotContain("> ad ", Then("click ButtonClick_Events Pause"));
        Assert.DoesNotContain("> ad ", Then("click ButtonClick_Events Pause"));
        Assert.Contains("> ad ", Then("click ButtonClick_Events Pause"));
    }

    [Fact]
    public void PanelButtons_RetryReloadsTheArea_NextAndMainMenuLeaveIt()
    {
        // Retry reloads Industrial at the same level with its objective, 2 kills in 40 seconds.
        Area("Industrial", 1, 0, Begin, "kill", "wait 3");
        string screen = Then("click ButtonClick_Events Retry");
        Assert.StartsWith("== Industrial (time frozen)", screen);
        Assert.True(Shown("ObjectivePanel") && !Shown("LevelCompletePanel"));
        Assert.Contains("StngObjectiveText: \"Kill 2 enemies in 40 Sec.\"", screen);
        Assert.StartsWith("== SceneSelection", Then("click ButtonClick_Events Next"));
        // MainMenu works from the objective panel, before Begin.
        Assert.StartsWith("== MainMenu", Area("Industrial", 1, 0, "click ButtonClick_Events MainMenu"));
    }

    [Fact]
    public void HitPointsSlider_FollowsThePlayersHitPoints()
    {
        Assert.Contains("PlayerHP_Slider: slider 100/100", Area("BaseCamp", 1, 0, Begin));
        // The slider tracks hit points: 100 less 30 is 70.
        Assert.Contains("PlayerHP_Slider: slider 70/100", Then("hit 30"));
    }
}
