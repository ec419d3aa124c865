/*
 * Tests of the main menu scene. They cover the music and sound toggles with their saved values,
 * the loading bar into the gun store, interstitial and rewarded ads, the link buttons, the exit
 * and quit prompts, paging between the weapon, area and level panels, and the spinning gun
 * display. Most tests start from a wiped save through From and continue with Then, checking the
 * screen text, PlayerPrefs and object visibility.
 */
using UnityEngine;
using Xunit;
using static Play;

public class MainMenuTests
{
    /// <summary>
    /// Play starts a timed load into the gun store, so tests wait after pressing it before
    /// expecting the store.
    /// </summary>
    const string PlayButton = "click ButtonClick_Event Play";

    [Fact]
    public void FirstLaunch_TurnsMusicAndSoundOn_ALaterEntryKeepsTheSavedOff()
    {
        string screen = From("MainMenu");
        Assert.Contains("MusicTgl: on", screen);
        Assert.Contains("SoundTgl: on", screen);
        Assert.Contains("MainBgSound: playing", screen);
        // Both toggles are turned off before the round trip through the store; after Back, the
        // menu keeps them off and the music stays stopped instead of starting again.
        screen = Then("toggle music", "toggle sound", PlayButton, "wait 3", "click BtnController Back");
        Assert.StartsWith("== MainMenu", screen);
        Assert.Contains("MusicTgl: off", screen);
        Assert.Contains("SoundTgl: off", screen);
        Assert.Contains("MainBgSound: stopped", screen);
    }

    [Fact]
    public void MusicToggle_SavesTheSettingAndPausesOrResumesTheMusic()
    {
        // Turning music off pauses it and saves music as 0; turning it on resumes it and saves 1.
        Assert.Contains("MainBgSound: paused", From("MainMenu", "toggle music"));
        Assert.Equal(0, PlayerPrefs.GetInt("music"));
        Assert.Contains("MainBgSound: playing", Then("toggle music"));
        Assert.Equal(1, PlayerPrefs.GetInt("music"));
    }

    [Fact]
    public void ButtonClickSounds_PlayOnlyWhileTheSoundToggleIsOn()
    {
        Assert.Contains("BtnClickSound: playing", From("MainMenu", "click ButtonClick_Event Setting"));
        // With sound turned off, the Close click leaves the click sound paused.
        Assert.Contains("BtnClickSound: paused", Then("toggle sound", "click ButtonClick_Event Close"));
        Assert.Equal(0, PlayerPrefs.GetInt("sound"));
    }

    [Fact]
    public void Setting_OpensTheSettingsPanel_CloseClosesIt()
    {
        From("MainMenu", "click ButtonClick_Event Setting");
        Assert.True(Shown("SettingPanel"));
        Then("click ButtonClick_Event Close");
        Assert.False(Shown("SettingPanel"));
    }

    [Fact]
    public void Play_FillsTheLoadingBarFromEmptyThenLoadsTheGunStore()
    {
        // The one-second wait before Play shows that the bar still starts near empty, at 0.02.
        Assert.Contains("LoadingSlider: slider 0.02/1", From("MainMenu", "wait 1", PlayButton));
        Assert.True(Shown("LoadingPanel"));
        // At 0.9 seconds the menu is still up; by 2.4 seconds the gun store has loaded.
        Assert.StartsWith("== MainMenu", Then("wait 0.9"));
        Assert.StartsWith("== GunStore", Then("wait 1.5"));
    }

    [Fact]
    public void Play_ShowsAnInterstitialOnEverySecondPress_OnceOneIsLoaded()
    {
        // adCount is a static field set directly; starting it at 2, the first two presses show no
        // interstitial and the third does.
        MainMenuManager.adCount = 2;
        From("MainMenu");
        Assert.DoesNotContain("> ad AdMob interstitial", Then(PlayButton, PlayButton));
        Assert.Contains("> ad AdMob interstitial", Then(PlayButton));
    }

    [Fact]
    public void LinkButtons_OpenTheirAddresses()
    {
        From("MainMenu");
        foreach (var button in new[] { "RateUS", "MoreGames", "PrivacyPolicy" })
            Assert.Contains("> open http", Then("click ButtonClick_Event " + button));
        Assert.Contains("> open https://example.org/page", Then("click OpenLinks https://example.org/page"));
    }

    [Fact]
    public void Gift_AWatchedVideoAdds500CashAndShowsTheNoticeForTwoSeconds()
    {
        From("MainMenu");
        Assert.True(Shown("GiftBtn"));
        // The gift button plays a rewarded video, and with no cash saved it leaves exactly 500.
        Assert.Contains("> ad Unity Ads rewardedVideo", Then("click ButtonClick_Event GiftBtn"));
        Assert.Equal(500, PlayerPrefs.GetInt("Cash"));
        Assert.True(Shown("RewardAdded"));
        Then("wait 2");
        Assert.False(Shown("RewardAdded"));
    }

    [Fact]
    public void BackKey_OpensTheExitPanelWithOneAdUntilExitBack_ExitQuits()
    {
        Assert.Contains("> ad Unity Ads", From("MainMenu", "key Escape"));
        Assert.True(Shown("ExitPanel"));
        // A second Escape while the panel is open shows no further ad; once ExitBack closes the
        // panel, Escape shows one again.
        Assert.DoesNotContain("> ad", Then("key Escape"));
        Then("click ExitBack");
        Assert.False(Shown("ExitPanel"));
        Assert.Contains("> ad", Then("key Escape"));
        Assert.Contains("> quit", Then("click Exit"));
    }

    [Fact]
    public void ComingBack_ShowsAnAdOnEverySecondReturn_NeverOnTheEntryAfterTheSplash()
    {
        // Starting the static count at 1, entering from the splash shows no ad. The first return
        // from the store shows one, and the next return, by way of area selection, does not.
        MainMenuManager.adCount = 1;
        Assert.DoesNotContain("> ad Unity Ads", From("Splash", "wait 3"));
        Assert.Contains("> ad ", Then(PlayButton, "wait 3", "click BtnController Back"));
        Assert.DoesNotContain("> ad ", Then("click ButtonClick_Event Play", "wait 3", "click BtnController Start", "wait 1", "click Btn_ClickEvents Back"));
    }

    [Fact]
    public void PanelButtons_ShowOnlyTheirPanel()
    {
        // Next, Next, Previous, Next steps the area 0, 1, 2, 1, 2, so SceneToLevel saves
        // SceneNumber as 2.
        From("MainMenu", "click btn_Click_Function Next_Scene", "click btn_Click_Function Next_Scene",
            "click btn_Click_Function Previous_Scene", "click btn_Click_Function Next_Scene", "click btn_Click_Function SceneToLevel");
        Assert.Equal(2, PlayerPrefs.GetInt("SceneNumber"));
        Assert.True(Shown("Panels[3]") && !Shown("Panels[0]"));
        Then("click btn_Click_Function Back_LevelToScene");
        Assert.True(Shown("Panels[2]") && !Shown("Panels[3]"));
        Then("click btn_Click_Function Back_SceneToWaepon");
        Assert.True(Shown("Panels[1]") && !Shown("Panels[2]"));
        Then("click btn_Click_Function Back_WaeponToMenu");
        // Backing out to the menu panel also hides the guns display.
        Assert.True(Shown("Panels[0]") && !Shown("Panels[1]") && !Shown("guns"));
        // Previous from area 0 stays at 0, and five Next presses stop at 3, so the area index is
        // held between 0 and 3.
        From("MainMenu", "click btn_Click_Function Previous_Scene", "click btn_Click_Function SceneToLevel");
        Assert.Equal(0, PlayerPrefs.GetInt("SceneNumber"));
        Then("click btn_Click_Function Next_Scene", "click btn_Click_Function Next_Scene", "click btn_Click_Function Next_Scene",
            "click btn_Click_Function Next_Scene", "click btn_Click_Function Next_Scene", "click btn_Click_Function SceneToLevel");
        Assert.Equal(3, PlayerPrefs.GetInt("SceneNumber"));
    }

    [Fact]
    public void Quit_AsksFirst_NoReturnsToTheMenu_YesQuits()
    {
        // Quit swaps panel 0 for panel 4, and only that panel's Yes quits.
        From("MainMenu", "click Quit");
        Assert.True(Shown("Panels[4]") && !Shown("Panels[0]"));
        Then("click btn_Click_Function No");
        Assert.True(Shown("Panels[0]") && !Shown("Panels[4]"));
        Assert.DoesNotContain("> quit", Then("click Quit"));
        Assert.Contains("> quit", Then("click btn_Click_Function Yes"));
    }

    [Fact]
    public void GunDisplay_TurnsRotationSpeedDegreesEveryFrame()
    {
        // The angle reads 10 on entry and 40 after 0.05 more seconds, a turn of 30 degrees over
        // that wait.
        Assert.Contains("guns: angle 10", From("MainMenu"));
        Assert.Contains("guns: angle 40", Then("wait 0.05"));
    }
}
