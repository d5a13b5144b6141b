/*
 * Drives the menu scripts through the Play harness, which gives each test a fresh save file and
 * reset statics, then checks the saved prefs and which objects are active. Commands run in order
 * within one scene. Fields are changed with "set" before the action that reads them. Tests that
 * restart build a second Play over the same save. The update check reads its version text from
 * VersionServer, which answers with the requested path, so the text is whatever follows the URL.
 */
using System.Globalization;
using Xunit;

public class MenuTests
{
    [Fact]
    public void Codes_CardCodeGivesTheCard_AdminCodeAndFps_StartShowsSavedAdmin()
    {
        // Entering a card code and calling GetCode unlocks that card, saves OwnCard_31002 as 1 and
        // shows both the card and the activation notice.
        var play = new Play().Run("set Commands.field 4575826587", "Commands.GetCode");
        Assert.True(play.On("Commands.OwnCard_31002_C"));
        Assert.True(play.On("Commands.YourCardIsActive"));
        Assert.Equal(1, Play.Pref("OwnCard_31002"));

        // Two codes go through the same field one after another: the first grants admin, the
        // second turns on the FPS counter.
        play.Run("set Commands.field <ADMIN_CODE>", "Commands.GetCode", "set Commands.field fps", "Commands.GetCode");
        Assert.True(play.On("Commands.IsAdmin"));
        Assert.Equal(1, Play.Pref("Admin"));
        Assert.True(play.On("Commands.FPSCounter"));

        // A new Play whose save starts with Admin=1 must show the admin marker on its own, without
        // any code being typed.
        Assert.True(new Play("Admin=1").Run("wait 0").On("Commands.IsAdmin"));
    }

    [Fact]
    public void Codes_UnknownCodeChangesNothing()
    {
        var play = new Play().Run("wait 0", "set Commands.field 1234567890");
        // The check is that GetCode on an unrecognised code writes no output line at all.
        Assert.Empty(play.Scene.Run("Commands.GetCode"));
    }

    [Fact]
    public void AdminPanel_AddsBalancesCardsPackAndExperience_RemovesAdmin()
    {
        // The save holds Admin=1, so the panel is usable. Remove_Admin runs last so the grants are
        // made first.
        var play = new Play("Admin=1").Run("Admin.AddCoins 1500", "Admin.AddFUTPoints 40", "Admin.AddOwnCard_Talrelor",
            "Admin.AddOwnCard_Zidane", "Admin.AddPack_Talrelor", "Admin.AddFUTExpierience_1000", "Admin.Remove_Admin");
        Assert.Equal(1500, Play.Pref("coins"));
        Assert.Equal(40, Play.Pref("futpoints"));
        Assert.Equal(2000, Play.Pref("experience"));
        Assert.Equal(0, Play.Pref("Admin"));
        // Each pair is a saved key that must read 1 and the admin object that shows it.
        foreach (var (key, shown) in new[] { ("Talrelor_1", "OwnCard_Talrelor_1"), ("Zidane_0", "OwnCard_Zidane_0"), ("Pack_Talrelor_0", "Pack_Talrelor_0_Object") })
        {
            Assert.Equal(1, Play.Pref(key));
            Assert.True(play.On("Admin." + shown));
        }
    }

    [Fact]
    public void Rewards_AddTheirFutpointsCoinsAndTutorialFlag()
    {
        new Play().Run("Consumable.FUTPoints_Consumable", "Consumable.Coins_Consumable", "Consumable.Tutorial_rewards",
            "Consumable.FUTPoints_100", "Consumable.FUTPoints_500", "Consumable.FUTPoints_4600", "Consumable.FUTPoints_12000", "Consumable.Coins_1000");
        // The expected totals are the sums of every reward: 17210 FUTPoints and 8000 coins.
        Assert.Equal(10 + 100 + 500 + 4600 + 12000, Play.Pref("futpoints"));
        Assert.Equal(5000 + 2000 + 1000, Play.Pref("coins"));
        Assert.Equal(1, Play.Pref("Tutorial"));
    }

    [Fact]
    public void Exchange_TradesTwentyFutpointsForThousandCoins_ShowsNoFUTPointsBelowTwenty()
    {
        // Exactly 20 FUTPoints is enough: the trade leaves 0 points, 1000 coins and no warning.
        var play = new Play().Run("Admin.AddFUTPoints 20", "ExchangeSystem.Exchange");
        Assert.Equal(1000, Play.Pref("coins"));
        Assert.Equal(0, Play.Pref("futpoints"));
        Assert.False(play.On("ExchangeSystem.NoFUTPoints"));

        // With 19 points the trade is refused. The warning shows and both balances keep their
        // values, 1000 coins and 19 points.
        play.Run("Admin.AddFUTPoints 19", "ExchangeSystem.Exchange");
        Assert.True(play.On("ExchangeSystem.NoFUTPoints"));
        Assert.Equal(1000, Play.Pref("coins"));
        Assert.Equal(19, Play.Pref("futpoints"));
    }

    [Fact]
    public void Options_BackgroundRemoveAdsAndShortcuts_AreSavedAndShown()
    {
        // Ad removal is paid in FUTPoints, and the 2000 added here are expected to be spent down
        // to 0.
        var play = new Play().Run("Options.Background_3_Set", "Admin.AddFUTPoints 2000", "Options.RemoveADS",
            "Options.Add_Shortcut_YourCards", "Options.Remove_Button_EarnPoints", "Options.Remove_Button_MatchAlerts");
        Assert.True(play.On("Options.Background_"));
        Assert.True(play.On("Options.Background_03"));
        Assert.Equal(3, Play.Pref("Background_id"));
        Assert.True(play.On("Options.AdsRemoved"));
        Assert.False(play.On("Options.ads"));
        Assert.Equal(0, Play.Pref("futpoints"));
        Assert.True(play.On("Options.YourCards_Shortcut"));
        Assert.False(play.On("Options.EarnPoints_Shortcut"));
        Assert.False(play.On("Options.MatchAlerts_Shortcut"));

        // Choosing background 9 must hide background 03. The shortcut changes run the other way
        // from the first pass.
        play.Run("Options.Background_9_Set", "Options.Remove_Shortcut_YourCards", "Options.Add_Button_EarnPoints", "Options.Add_Button_MatchAlerts");
        Assert.False(play.On("Options.Background_03"));
        Assert.True(play.On("Options.Background_09"));
        Assert.False(play.On("Options.YourCards_Shortcut"));
        Assert.True(play.On("Options.EarnPoints_Shortcut"));
        Assert.True(play.On("Options.MatchAlerts_Shortcut"));
    }

    [Fact]
    public void Music_PlaysAndStopsSongs_StartsWithTheSavedSong()
    {
        // SongID=2 in the save starts song 2 with no command.
        var play = new Play("SongID=2").Run("wait 0");
        Assert.True(play.On("Music_System.Song_2"));

        play.Run("Music_System.Play_Song1");
        Assert.True(play.On("Music_System.Song_1"));
        Assert.False(play.On("Music_System.Song_2"));

        play.Run("Music_System.Stop_Music");
        Assert.False(play.On("Music_System.Song_1"));
        // Stopping saves SongID as 0 as well as hiding the song object.
        Assert.Equal(0, Play.Pref("SongID"));
    }

    [Fact]
    public void Halloween_On31OctoberShowsTheEvent_UntilTheAnnouncementIsChecked()
    {
        var play = new Play();
        // The date statics are set after Play resets them and before "wait 0" lets the start-up
        // code read them.
        Halloween.dateMonth = "10";
        Halloween.dateDay = "31";
        ((UnityEngine.GameObject)play.Scene.Objects["Halloween.Event_Shop"]).SetActive(true);
        play.Run("wait 0");
        Assert.True(play.On("Halloween.Halloween_BG"));
        Assert.True(play.On("Halloween.Halloween_Event_Shop"));
        Assert.False(play.On("Halloween.Event_Shop"));
        Assert.True(play.On("Halloween.Halloween_Event_Popup"));

        // Checking the announcement hides the popup and saves the Halloween flag as 1.
        play.Run("Halloween.Halloween_Announcement_Check");
        Assert.False(play.On("Halloween.Halloween_Event_Popup"));
        Assert.Equal(1, Play.Pref("Halloween"));
    }

    [Fact]
    public void UpdateCheck_ShowsTheAlertOnlyForAGreaterVersion()
    {
        // VersionServer echoes the path, so the latest version read is 9.0, above the running
        // version.
        var play = new Play().Run("set AutoUpdater.dropBoxLatestVersionTXT " + VersionServer.Url + "9.0", "wait 0");
        Assert.True(play.On("AutoUpdater.OutdatedVersionAlert"));

        // Equal versions give no alert, because only a greater version triggers it.
        play = new Play().Run("set AutoUpdater.dropBoxLatestVersionTXT " + VersionServer.Url + "9.0", "set AutoUpdater.thisVersionFloat 9", "wait 0");
        Assert.False(play.On("AutoUpdater.OutdatedVersionAlert"));

        // A device whose locale writes decimals with a comma still reads the dot in the version text.
        var culture = CultureInfo.CurrentCulture;
        // By German number rules "1.01" would read as 101, since the dot is a group separator
        // there. The finally block restores the culture because the tests share one process.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            play = new Play().Run("set AutoUpdater.dropBoxLatestVersionTXT " + VersionServer.Url + "1.01", "wait 0");
            Assert.False(play.On("AutoUpdater.OutdatedVersionAlert"));
        }
        finally { CultureInfo.CurrentCulture = culture; }
    }

    [Fact]
    public void UpdateCheck_VersionThatIsNotANumberShowsNoAlert()
    {
        var play = new Play().Run("set AutoUpdater.dropBoxLatestVersionTXT " + VersionServer.Url + "beta", "wait 0");
        // A non-numeric version ends in a FormatException reported in the output, and the alert
        // stays hidden.
        Assert.Contains(play.Output, line => line.StartsWith("Exception: FormatException"));
        Assert.False(play.On("AutoUpdater.OutdatedVersionAlert"));
    }

    [Fact]
    public void Ads_ShowOneAdAfter300SecondsOfPlay()
    {
        // Just under 300 seconds no ad has been shown. The next 0.1 seconds reaches 300 and must
        // show exactly one.
        var play = new Play().Run("wait 299.9");
        Assert.DoesNotContain("Advertisement: an ad was shown", play.Output);

        play.Run("wait 0.1");
        Assert.Single(play.Output, "Advertisement: an ad was shown");
    }

    [Fact]
    public void SavedProgress_BalancesAndOwnedCardsAreAsSavedAfterARestart()
    {
        var first = new Play().Run("Admin.AddCoins 5000", "Admin.AddFUTPoints 30", "Consumable.Tutorial_rewards",
            "set Argentina_24.Price 500", "Argentina_24.Buy", "set Spain_20.Price 700", "Spain_20.Buy", "Argentina_24.Select");

        // The second Play reuses the first save file instead of writing a new one, while its
        // statics are reset as in a fresh start.
        var second = new Play(saveFile: first.SaveFile).Run("AI.PlayEASY_01");
        Assert.True(second.On("Argentina_24.Argentina_24_1"));
        Assert.True(second.On("Spain_20.spain_20_1"));
        Assert.True(second.On("AI.Easy_01_Win"));
        // Coins are 5000 added, plus 2000 from the tutorial reward, minus two prices of 500 and
        // 700, plus 4 for the easy win, which gives 5806.
        Assert.Equal(5000 + 2000 - 500 - 700 + 4, Global.coins);
        Assert.Equal(30, Global.futpoints);
        Assert.Equal(1, Global.Tutorial);
        Assert.Equal(1, Argentina_24.k);
    }
}
