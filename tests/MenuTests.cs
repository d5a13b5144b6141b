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
}
