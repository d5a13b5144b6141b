/*
 * Each test gives Play its starting saved values as key=value pairs and runs player lines such as
 * Class.Method. It then checks which objects are switched on, the label texts and the saved
 * PlayerPrefs. Together the tests cover AI match rewards and tallies, the overall thresholds,
 * event matches, FUT Champions stages with their experience gate, and the rank badge chosen by
 * experience.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MatchTests
{
    [Fact]
    public void AIMatch_WinPaysCoinsAndCounts_StartLoadsTheTallies()
    {
        // The saved tallies are 3, 2 and 1. One easy win makes wins 4 and pays 4 coins from a zero
        // balance, while the draw and lose labels show the other saved tallies were loaded
        // unchanged.
        var play = new Play("ActiveCard=25 wins=3 draw=2 lose=1").Run("AI.PlayEASY_01");
        Assert.True(play.On("AI.Easy_01_Win"));
        Assert.Equal(4, Play.Pref("coins"));
        Assert.Equal(4, Play.Pref("wins"));
        Assert.Equal("4", play.Text("AI.wins_int"));
        Assert.Equal("2", play.Text("AI.draw_int"));
        Assert.Equal("1", play.Text("AI.lose_int"));
    }

    [Fact]
    public void AIMatch_TierEdges_WinAboveDrawAtLoseBelow_NoOverallWithoutACard()
    {
        // Nothing is saved, so Global.overall is 0 and the match is refused without counting a
        // loss.
        var play = new Play().Run("AI.PlayMEDIUM_02");
        Assert.True(play.On("AI.NoOverall"));
        Assert.Equal(0, Play.Pref("lose"));

        // Setting the static field directly sets the rating. The value stays set for the later Run
        // calls in this test.
        Global.overall = 70;
        play.Run("AI.PlayMEDIUM_02");
        Assert.True(play.On("AI.drawAlert"));
        Assert.Equal(1, Play.Pref("draw"));

        Global.overall = 69;
        play.Run("AI.PlayMEDIUM_02");
        Assert.True(play.On("AI.loseAlert"));
        Assert.Equal(1, Play.Pref("lose"));
        Assert.False(play.On("AI.Medium_02_Win"));

        Global.overall = 71;
        play.Run("AI.PlayMEDIUM_02");
        Assert.True(play.On("AI.Medium_02_Win"));
        Assert.Equal(7, Play.Pref("coins"));
        Assert.Equal(1, Play.Pref("wins"));
        Assert.Equal(1, Play.Pref("draw"));
    }

    [Fact]
    public void PlayIcon_01_WinShowsTheIconTiersPopup()
    {
        // With ActiveCard 9000 the win shows the Icon_02 popup rather than the WorldClass one and
        // pays 50 coins.
        var play = new Play("ActiveCard=9000").Run("AI.PlayIcon_01");
        Assert.True(play.On("AI.Icon_02_Win"));
        Assert.False(play.On("AI.WorldClass_01_Win"));
        Assert.Equal(50, Play.Pref("coins"));
    }

    [Fact]
    public void EventMatches_WinPaysCoinsWithoutTallies()
    {
        // Two event wins total 80 coins while wins stays 0, so event matches leave the AI tallies
        // alone.
        var play = new Play("ActiveCard=8").Run("Events.Event_0", "Events.Halloween_Play");
        Assert.True(play.On("Events.Event_0_0"));
        Assert.True(play.On("Events.Halloween_1_1"));
        Assert.Equal(80, Play.Pref("coins"));
        Assert.Equal(0, Play.Pref("wins"));
    }

    [Fact]
    public void FUTChampions_WinsPayCoinsAndExperience_EliteOpensAndPaysFutpoints()
    {
        // 45000 experience is exactly the Elite entry point. Coins sum 2+5+10+200 and experience
        // grows by 2+4+10+50 over the bronze, silver, gold and Elite wins.
        var play = new Play("ActiveCard=48 experience=45000").Run("FUT_Champions.Elite_1_Open", "FUT_Champions.Play_AI_Bronze",
            "FUT_Champions.Play_AI_Silver", "FUT_Champions.Play_AI_Gold", "FUT_Champions.Elite_Play");
        foreach (var shown in new[] { "WinBronze", "WinSilver", "WinGold", "FUTChampions_0_Stage_2", "WinElite" })
            Assert.True(play.On("FUT_Champions." + shown));
        Assert.False(play.On("FUT_Champions.NoAccess"));
        Assert.Equal(2 + 5 + 10 + 200, Play.Pref("coins"));
        Assert.Equal(10, Play.Pref("futpoints"));
        Assert.Equal(45000 + 2 + 4 + 10 + 50, Play.Pref("experience"));
    }

    [Fact]
    public void Elite_1_Open_ShowsNoAccessBelow45000()
    {
        var play = new Play("experience=44950").Run("FUT_Champions.Elite_1_Open");
        Assert.True(play.On("FUT_Champions.NoAccess"));
        Assert.False(play.On("FUT_Champions.FUTChampions_0_Stage_2"));

        // AddEXP_50 brings 44950 to 45000, so reopening now shows stage 2.
        play.Run("Rank_System.AddEXP_50", "FUT_Champions.Elite_1_Open");
        Assert.True(play.On("FUT_Champions.FUTChampions_0_Stage_2"));
    }

    [Fact]
    public void Rank_ShowsTheBadgeForSavedExperience_AddEXPRaisesIt()
    {
        // "wait 0" only starts the scene: Start shows the badge for the saved 3500.
        var play = new Play("experience=3500").Run("wait 0");
        Assert.True(play.On("Rank_System.bronze_2_Object"));

        // 3500+1000+50 makes 4550, which moves the badge from bronze_2 to bronze_1 and switches
        // the old badge off.
        play.Run("Rank_System.AddEXP_1000", "Rank_System.AddEXP_50");
        Assert.False(play.On("Rank_System.bronze_2_Object"));
        Assert.True(play.On("Rank_System.bronze_1_Object"));
        Assert.Equal("4550", play.Text("Rank_System.experience_int"));
        Assert.Equal(4550, Play.Pref("experience"));
    }

    [Fact]
    public void Rank_BandEdgesBelongToTheHigherBand()
    {
        // 1499 is still unranked while 1500 is already bronze_3, so each band begins at its lower
        // edge. Each case must show exactly one badge.
        Assert.Equal(new[] { "unranked_1_Object" }, Badges(1499));
        Assert.Equal(new[] { "bronze_3_Object" }, Badges(1500));
        Assert.Equal(new[] { "bronze_3_Object" }, Badges(1501));
        Assert.Equal(new[] { "top_1_Object" }, Badges(100000));
    }

    static string[] Badges(int experience)
    {
        // A fresh Play for each call keeps experience from carrying over between cases.
        var play = new Play("experience=" + experience).Run("wait 0");
        return play.Scene.Objects.Where(o => o.Key.StartsWith("Rank_System.") && o.Value is GameObject badge && badge.activeSelf)
            .Select(o => o.Key.Substring("Rank_System.".Length)).ToArray();
    }
}
