/*
 * Tests the splash scene's ad and load timing, with test parallelization turned off for the whole
 * assembly because all tests share PlayerPrefs, the engine state and static fields.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SplashTests
{
    [Fact]
    public void Splash_ResetsTheAdFlagAndLoadsTheMainMenuAfterTwoAndAHalfSeconds()
    {
        Engine.Reset();
        PlayerPrefs.SetInt("IsSplashAds", 1);
        Play.At("Splash");
        Assert.Equal(0, PlayerPrefs.GetInt("IsSplashAds"));
        Assert.DoesNotContain("> ad", Host.Do("wait 1.4"));
        Assert.Contains("> ad StartApp splash", Host.Do("wait 0.2"));
        Assert.StartsWith("== Splash", Host.Do("wait 0.8"));
        Assert.StartsWith("== MainMenu", Host.Do("wait 0.2"));
    }
}
