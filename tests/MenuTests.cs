using Xunit;

public class MenuTests
{
    [Fact]
    public void Exchange_TradesTwentyFutpointsForThousandCoins_ShowsNoFUTPointsBelowTwenty()
    {
        var play = new Play().Run("Admin.AddFUTPoints 20", "ExchangeSystem.Exchange");
        Assert.Equal(1000, Play.Pref("coins"));
        Assert.Equal(0, Play.Pref("futpoints"));
        Assert.False(play.On("ExchangeSystem.NoFUTPoints"));

        play.Run("Admin.AddFUTPoints 19", "ExchangeSystem.Exchange");
        Assert.True(play.On("ExchangeSystem.NoFUTPoints"));
        Assert.Equal(1000, Play.Pref("coins"));
        Assert.Equal(19, Play.Pref("futpoints"));
    }

    [Fact]
    public void SavedProgress_BalancesAndOwnedCardsAreAsSavedAfterARestart()
    {
        var first = new Play().Run("Admin.AddCoins 5000", "Admin.AddFUTPoints 30", "Consumable.Tutorial_rewards",
            "set Argentina_24.Price 500", "Argentina_24.Buy", "set Spain_20.Price 700", "Spain_20.Buy", "Argentina_24.Select");

        var second = new Play(saveFile: first.SaveFile).Run("AI.PlayEASY_01");
        Assert.True(second.On("Argentina_24.Argentina_24_1"));
        Assert.True(second.On("Spain_20.spain_20_1"));
        Assert.True(second.On("AI.Easy_01_Win"));
        Assert.Equal(5000 + 2000 - 500 - 700 + 4, Global.coins);
        Assert.Equal(30, Global.futpoints);
        Assert.Equal(1, Global.Tutorial);
        Assert.Equal(1, Argentina_24.k);
    }
}
