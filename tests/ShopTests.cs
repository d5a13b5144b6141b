using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests
{
    [Fact]
    public void Icon_9008_SelectShowsItsOwnCardAndRating_SellClearsIt()
    {
        var play = new Play().Run("Admin.AddCoins 1000", "set Icon_9008.Price 1000", "Icon_9008.Buy", "Icon_9008.Select");
        Assert.True(play.On("PlayerDatabase_Icons.Icon9008_card"));
        Assert.False(play.On("PlayerDatabase_Icons.Icon9007_card"));
        Assert.Equal(86, Play.Pref("overall"));

        play.Run("Icon_9008.Sell");
        Assert.Equal(0, Play.Pref("ActiveCard"));
        Assert.Equal(0, Play.Pref("overall"));
    }

    [Theory]
    [InlineData("BronzePack", "Open")]
    [InlineData("FreePack_0", "Open")]
    [InlineData("FUTChampions_0", "Open")]
    [InlineData("GoldPack", "Open_MegaGoldPremium")]
    public void EveryRolledOpenShowsOneCard(string pack, string open)
    {
        var play = new Play();
        var objects = play.Scene.Objects.Where(o => o.Key.StartsWith(pack + ".") && o.Value is GameObject).ToList();
        var cards = objects.Where(o => !o.Key.EndsWith("_Add")).Select(o => (GameObject)o.Value).ToList();
        for (int i = 0; i < 600; i++)
        {
            objects.ForEach(o => ((GameObject)o.Value).SetActive(false));
            play.Run(pack + "." + open);
            Assert.Single(cards, card => card.activeSelf);
        }
    }
}
