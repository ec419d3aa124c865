/*
 * Tests of the gun store reached from the main menu. Each one starts through Store, which wipes
 * saved data, seeds the cash, presses Play and waits out the load before running its commands.
 * Assertions read the returned screen text, saved PlayerPrefs values, and whether GameObject.Find
 * can locate an object.
 */
using UnityEngine;
using Xunit;
using static Play;

public class GunStoreTests
{
    /// <summary>From the main menu's Play, with that much cash saved.</summary>
    static string Store(int cash, params string[] commands)
    {
        Engine.Reset();
        // Cash is set after the reset so the wipe does not clear it; the store shows this amount
        // when it opens.
        PlayerPrefs.SetInt("Cash", cash);
        // 2.5 seconds covers the loading bar, which MainMenuTests shows is still on the menu at
        // 0.9 seconds and in the store by 2.4.
        At("MainMenu", "click ButtonClick_Event Play", "wait 2.5");
        // Then returns null when no commands are given, so a bare Store call falls back to the
        // current screen.
        return Then(commands) ?? Host.Screen();
    }

    [Fact]
    public void Opening_ShowsTheCashAndGunZeroOwnedAndEquippedWithItsStats()
    {
        string screen = Store(700);
        Assert.Contains("totalCashText: \"700\"", screen);
        Assert.Contains("Sl_Power: slider 0.3/1", screen);
        // Gun 0 counts as bought on the first opening, even though the reset left nothing saved
        // for it.
        Assert.Equal(1, PlayerPrefs.GetInt("BuyGun_0"));
        Assert.True(Shown("gunSwipe[0]") && Shown("equiped_button") && Shown("next_button"));
        Assert.False(Shown("gunSwipe[1]") || Shown("GunLockImage") || Shown("buy_button") || Shown("prev_button"));
    }

    [Fact]
    public void NextAndPrevious_ShowOneGunWithItsStatsPriceOrEquipState()
    {
        string screen = Store(0, "click BtnController Next");
        Assert.Contains("> sound GunSwipeSound", screen);
        Assert.Contains("Sl_Power: slider 0.45/1", screen);
        Assert.Contains("arr_GunPrice[1]: \"500\"", screen);
        Assert.True(Shown("gunSwipe[1]") && Shown("GunLockImage") && Shown("buy_button") && Shown("prev_button"));
        Assert.False(Shown("gunSwipe[0]") || Shown("equipe_button") || Shown("equiped_button"));
        // Three more Next presses from gun 1 reach gun 4, the last, which hides the next button;
        // four Previous presses then return to gun 0.
        Then("click BtnController Next", "click BtnController Next", "click BtnController Next");
        Assert.True(Shown("gunSwipe[4]") && !Shown("next_button"));
        Then("click BtnController Previous", "click BtnController Previous", "click BtnController Previous", "click BtnController Previous");
        Assert.True(Shown("gunSwipe[0]") && Shown("equiped_button") && !Shown("prev_button") && !Shown("GunLockImage"));
    }

    [Fact]
    public void Buy_WithEnoughCash_ConfirmsThenTakesThePriceAndOwnsTheGun()
    {
        // Worked example: with 600 cash and gun 1 priced at 500, confirming leaves 100, and the
        // cash text gains a dollar sign that the opening text lacked.
        Assert.Contains("confirmationText: \" $ 500\"", Store(600, "click BtnController Next", "click BtnController Buy"));
        Assert.Contains("totalCashText: \"$ 100\"", Then("click YNButton Yes"));
        Assert.Equal(100, PlayerPrefs.GetInt("Cash"));
        Assert.Equal(1, PlayerPrefs.GetInt("BuyGun_1"));
        Assert.True(Shown("equipe_button") && !Shown("ConfirmBuy") && !Shown("buy_button"));
    }

    [Fact]
    public void Buy_ConfirmationNo_ClosesWithoutBuying()
    {
        Store(600, "click BtnController Next", "click BtnController Buy", "click YNButton No");
        Assert.False(Shown("ConfirmBuy"));
        Assert.Equal(600, PlayerPrefs.GetInt("Cash"));
        Assert.Equal(0, PlayerPrefs.GetInt("BuyGun_1"));
    }

    [Fact]
    public void Buy_WithTooLittleCash_ShowsTheNotEnoughCashMessageUntilOk()
    {
        // 400 is below gun 1's price of 500, so Buy shows the not-enough-cash message instead of
        // the confirmation.
        Store(400, "click BtnController Next", "click BtnController Buy");
        Assert.True(Shown("NECMessage") && !Shown("ConfirmBuy"));
        // A Yes click while the message is up must spend nothing; only OK closes it.
        Then("click YNButton Yes");
        Assert.Equal(400, PlayerPrefs.GetInt("Cash"));
        Then("click OKButton");
        Assert.False(Shown("NECMessage"));
    }

    [Fact]
    public void Equip_SavesTheGunUnderBothKeysAndShowsEquipped()
    {
        Store(600, "click BtnController Next", "click BtnController Buy", "click YNButton Yes", "click BtnController Equipe");
        Assert.Equal(1, PlayerPrefs.GetInt("EquipeGun"));
        Assert.Equal(1, PlayerPrefs.GetInt("CurrentGun"));
        Assert.True(Shown("equiped_button") && !Shown("equipe_button"));
    }

    [Fact]
    public void Gift_AWatchedVideoAdds500CashToTheCashText()
    {
        // 200 saved plus the 500 reward gives 700; the RewardAdded notice hides again after two
        // seconds.
        Assert.Contains("totalCashText: \"700\"", Store(200, "click ShowRewardedAd"));
        Assert.True(Shown("RewardAdded"));
        Then("wait 2");
        Assert.False(Shown("RewardAdded"));
    }

    [Fact]
    public void Back_GoesToTheMainMenu_StartToAreaSelection()
    {
        Assert.StartsWith("== MainMenu", Store(0, "click BtnController Back"));
        // Leaving by Back also saves FromOtherScene as 1.
        Assert.Equal(1, PlayerPrefs.GetInt("FromOtherScene"));
        // Store wipes everything again, so Start is checked from a fresh store visit.
        Assert.StartsWith("== SceneSelection", Store(0, "click BtnController Start"));
    }
}
