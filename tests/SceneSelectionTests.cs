/*
 * Tests of the area selection screen, each seeded through Select with music on, a saved area index
 * and that area's level count before the scene opens. They cover paging through areas with their
 * lock state, the three modes saved per area, the level readout, the interstitial shown on opening
 * and on Play, and loading the chosen area.
 */
using UnityEngine;
using Xunit;
using static Play;

public class SceneSelectionTests
{
    /// <summary>
    /// area sets both SceneNumber and the suffix of the level key, so Select(2, 0) saves Levels2 as
    /// 0.
    /// </summary>
    static string Select(int area, int level, params string[] commands)
    {
        Engine.Reset();
        // Music is turned on so the test can check that the background sound is playing.
        PlayerPrefs.SetInt("music", 1);
        PlayerPrefs.SetInt("SceneNumber", area);
        PlayerPrefs.SetInt("Levels" + area, level);
        return At("SceneSelection", commands);
    }

    [Fact]
    public void Opening_ShowsTheSavedAreaInMissionModeWithItsLevel_AndAnAdEverySecondTime()
    {
        // With the static count at 2, the first opening shows an ad about half a second in; the
        // next opening shows none even after 0.6 seconds.
        MainMenuManager.adCount = 2;
        string screen = Select(0, 9);
        Assert.Contains("SceneNameText: \"BaseCamp\"", screen);
        Assert.Contains("ModeNameText: \"Mission Mode\"", screen);
        Assert.Contains("ObjectiveText: \"Complete 2 more missions to unlock next Scene\"", screen);
        // A saved level of 9 gives a slider at 9 of 15 and a displayed level number of 10, one
        // past the saved count.
        Assert.Contains("Level_Slider1: slider 9/15", screen);
        Assert.Contains("LevelNumberText: \"10\"", screen);
        Assert.Contains("BgSound: playing", screen);
        Assert.True(Shown("SceneUnLockArray[0]") && Shown("LevelsBtn") && !Shown("SceneLockArray[0]"));
        // With no mode saved, opening stores Mission Mode as 1 for area 0.
        Assert.Equal(1, PlayerPrefs.GetInt("SMode_0"));
        screen = Then("wait 0.5");
        Assert.Contains("LevelNumberText: \"10\"", screen);
        Assert.Contains("> ad ", screen);
        Assert.DoesNotContain("> ad ", Select(0, 0, "wait 0.6"));
        // Area 1 has no saved unlock, so Play is disabled and the levels button is hidden.
        Assert.Contains("PlayButton: button disabled", Select(1, 0));
        Assert.True(Shown("SceneLockArray[1]") && !Shown("LevelsBtn"));
    }

    [Fact]
    public void NextAndPrev_ShowOneAreaWithItsLockState_PlayWaitsForAMode()
    {
        string screen = Select(0, 0, "click Btn_ClickEvents Next");
        Assert.Contains("SceneNameText: \"     Castle\"", screen);
        Assert.Contains("PlayButton: button disabled", screen);
        Assert.True(Shown("SceneArray[1]") && Shown("SceneLockArray[1]") && !Shown("SceneArray[0]"));
        Assert.False(Shown("LevelsBtn") || Shown("EndlessBtn") || Shown("ClearAreaBtn") || Shown("SceneUnLockArray[1]"));
        Assert.Equal(1, PlayerPrefs.GetInt("SceneNumber"));
        // From area 1, two Next presses reach area 3, the last area, which hides Next.
        Then("click Btn_ClickEvents Next", "click Btn_ClickEvents Next");
        Assert.True(Shown("SceneArray[3]") && !Shown("NextButton") && Shown("PreviousButton"));
        Then("click Btn_ClickEvents Prev", "click Btn_ClickEvents Prev", "click Btn_ClickEvents Prev");
        Assert.True(Shown("SceneArray[0]") && Shown("SceneUnLockArray[0]") && Shown("LevelsBtn") && !Shown("PreviousButton"));
    }

    [Fact]
    public void Modes_SaveTheModeAndShowItsNameAndObjective_PlayIsEnabled()
    {
        // Next moves from area 2 to area 3, so the chosen mode is saved under SMode_3; the three
        // modes are stored as 1, 2 and 3.
        string screen = Select(2, 0, "click Btn_ClickEvents Next", "click Btn_ClickEvents Mode2");
        Assert.Equal(2, PlayerPrefs.GetInt("SMode_3"));
        Assert.Contains("ModeNameText: \"EndLess Mode\"", screen);
        Assert.Contains("ObjectiveText: \"Kill maximum waves of Enimies and Beat Your HighScore\"", screen);
        Assert.Contains("PlayButton: button", screen);
        Assert.True(Shown("EndlessBtn") && !Shown("LevelsBtn"));
        Assert.Contains("ModeNameText: \"   Clear Area\"", Then("click Btn_ClickEvents Mode3"));
        Assert.Equal(3, PlayerPrefs.GetInt("SMode_3"));
        Assert.True(Shown("ClearAreaBtn") && !Shown("EndlessBtn"));
        Assert.Contains("ModeNameText: \"Mission Mode\"", Then("click Btn_ClickEvents Mode1"));
        Assert.Equal(1, PlayerPrefs.GetInt("SMode_3"));
    }

    [Fact]
    public void Play_ShowsTheInterstitialFillsTheBarAndLoadsTheArea()
    {
        // Area 2 loads as the Industrial scene, with the same timing as the main menu: still here
        // at 0.9 seconds and gone by 2.4.
        string screen = Select(2, 0, "click Btn_ClickEvents Mode1", "click Btn_ClickEvents Play");
        Assert.Contains("> ad AdMob interstitial", screen);
        Assert.Contains("LoadingSlider: slider 0.02/1", screen);
        Assert.True(Shown("LoadingPanel"));
        Assert.StartsWith("== SceneSelection", Then("wait 0.9"));
        Assert.StartsWith("== Industrial", Then("wait 1.5"));
    }

    [Fact]
    public void Back_GoesToTheMainMenu()
    {
        Assert.StartsWith("== MainMenu", Select(0, 0, "click Btn_ClickEvents Back"));
    }

    [Fact]
    public void AnAreaUnlockedByPlay_StaysUnlockedWhenTheScreenOpensAgain()
    {
        Engine.Reset();
        // A saved SceneLock_1 of 1 makes area 1 show as unlocked when paged to.
        PlayerPrefs.SetInt("SceneLock_1", 1);
        At("SceneSelection", "click Btn_ClickEvents Next");
        Assert.True(Shown("SceneUnLockArray[1]") && Shown("LevelsBtn") && !Shown("SceneLockArray[1]"));
        // Reopening without a reset lands on area 1 again, because Next saved SceneNumber as 1,
        // and the area still shows as unlocked.
        At("SceneSelection");
        Assert.True(Shown("SceneUnLockArray[1]") && Shown("LevelsBtn"));
    }
}
