/*
 * Runs the game scripts against the stubs and checks what they print. Run replaces the console
 * output with a buffer, so each test reads the stubs' lines as a record of the engine, store, ad
 * and link calls. All tests share one touch controller, the Preferences instance and the
 * PlayerPrefs store, so tests that check touch switch it off before acting.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static System.Reflection.BindingFlags;

public class Tests {
    /// <summary>
    /// Tagged CF2 as in the example; every touch assertion reads this one instance.
    /// </summary>
    static readonly TouchController touch = new GameObject { tag = "CF2" }.AddComponent<TouchController>();

    static string Run(Action action) {
        StringWriter output = new();
        Console.SetOut(output);
        action();
        return output.ToString();
    }

    [Fact]
    public void SplashWaitsTwoSecondsThenLoadsScene1() {
        DateTime begin = DateTime.Now;
        // Start is non-public, so it is reached by reflection. The stub coroutine sleeps inside
        // this call, so the measured time includes the two-second wait.
        Assert.Equal("LoadScene 1\n", Run(() => typeof(Starter).GetMethod("Start", Instance | NonPublic).Invoke(new Starter(), null)));
        Assert.True(DateTime.Now - begin >= TimeSpan.FromSeconds(2));
    }

    [Theory]
    [InlineData(0, true)]
    [InlineData(1, false)]
    public void MainMenuShowsAdUnlessRemovedTurnsTouchOnAndStartsMenu(int removeAdds, bool ad) {
        // With RemoveAdds 0 the output must contain the stub's "ad 0" line, and with 1 it must
        // not; either way it must end with the menu line.
        Preferences.Instance.RemoveAdds = removeAdds;
        touch.enabled = false;
        string output = Run(new PauseScreen().GoToMainMenu);
        Assert.Equal(ad, output.Contains("ad 0"));
        Assert.EndsWith("UFE main menu screen\n", output);
        Assert.True(touch.enabled);
    }

    [Fact]
    public void ResumeTurnsTouchOnAndUnpauses() {
        touch.enabled = false;
        Assert.Equal("UFE PauseGame False\n", Run(new PauseScreen().ResumeGame));
        Assert.True(touch.enabled);
    }

    [Fact]
    public void PurchaseAsksForProduct0AndIsUnpaid() {
        Assert.Contains("product 0 not paid", Run(new RestoreAndInApp().PurchaseItem));
    }

    [Fact]
    public void RestoreFindsNothingPaid() {
        Assert.Contains("no paid product", Run(new RestoreAndInApp().RestoreItem));
    }

    [Fact]
    public void LinksOpenTheAdNetworksLinksAndTheStudioPage() {
        ConsoliAds.Instance.moreFunURL = "more";
        ConsoliAds.Instance.rateUsURL = "rate";
        RestoreAndInApp links = new();
        string output = Run(() => { links.MoreFunn(); links.RateUs(); links.FaceBook(); });
        Assert.Equal("OpenURL more\nOpenURL rate\nOpenURL https://social.example/studio-page\n", output);
    }

    [Fact]
    public void SetReachesPlayerPrefsAndResetRestoresDefaults() {
        Preferences prefs = Preferences.Instance;
        prefs.Level = 5;
        Assert.Equal(5, PlayerPrefs.GetInt("level", 0));
        // After Reset, GetInt must give back the -1 fallback, so level no longer holds 5 or 1 in
        // PlayerPrefs, while the properties still read 1, 0, 0, 1.
        prefs.Reset();
        Assert.Equal(-1, PlayerPrefs.GetInt("level", -1));
        Assert.Equal(new[] { 1, 0, 0, 1 }, new[] { prefs.Level, prefs.Score, prefs.RemoveAdds, prefs.LevelUnlock });
    }
}
