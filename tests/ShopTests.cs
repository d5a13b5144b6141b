/*
 * Checks buying, selecting and selling cards and opening packs through the Play harness. Each test
 * pins prices or pack rolls with "set" before the action, then reads balances, saved keys and
 * active objects. A roll is fixed by setting Own_RandomNumber to true and giving RandomNumbers a
 * value. The last theory leaves rolls random and repeats opens to check that exactly one card
 * object is shown each time.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests
{
    [Fact]
    public void CardShop_BuyTakesThePrice_SelectMakesItActive_SellRefundsAndClears()
    {
        // The price is set to exactly the 500 coins held, so buying leaves 0 and saves the card
        // key as 1.
        var play = new Play().Run("Admin.AddCoins 500", "set Argentina_24.Price 500", "Argentina_24.Buy");
        Assert.True(play.On("Argentina_24.Argentina_24_1"));
        Assert.False(play.On("Argentina_24.Argentina_24_0"));
        Assert.Equal(0, Play.Pref("coins"));
        Assert.Equal(1, Play.Pref("Argentina_24"));

        play.Run("Argentina_24.Select");
        // Selecting the card saves 25 as the active card.
        Assert.Equal(25, Play.Pref("ActiveCard"));

        // Selling the active card refunds the price, resets its key, and clears both ActiveCard
        // and overall.
        play.Run("Argentina_24.Sell");
        Assert.True(play.On("Argentina_24.Argentina_24_0"));
        Assert.Equal(500, Play.Pref("coins"));
        Assert.Equal(0, Play.Pref("Argentina_24"));
        Assert.Equal(0, Play.Pref("ActiveCard"));
        Assert.Equal(0, Play.Pref("overall"));
    }

    [Fact]
    public void ShortBalance_CardsAndPacksShowNoEnoughCoinsAndTakeNothing()
    {
        // Every balance is one short: 499 coins against a 500 price, and 99 points against the
        // 100-point pack.
        var play = new Play().Run("Admin.AddCoins 499", "Admin.AddFUTPoints 99", "set Argentina_24.Price 500",
            "Argentina_24.Buy", "Hunter.Buy", "GoldPack.BuyByCoins", "BronzePack.BuyByFUTPoints");
        foreach (var script in new[] { "Argentina_24", "Hunter", "GoldPack", "BronzePack" })
            Assert.True(play.On(script + ".NoEnoughCoins"));
        Assert.False(play.On("Argentina_24.Argentina_24_1"));
        Assert.False(play.On("Hunter.Hunter_0_1"));
        Assert.Equal(499, Play.Pref("coins"));
        Assert.Equal(99, Play.Pref("futpoints"));
        // Apart from the warnings, no pack object may be active after a refused purchase.
        Assert.DoesNotContain(play.Scene.Objects.Keys, name => (name.StartsWith("GoldPack.") || name.StartsWith("BronzePack."))
            && !name.EndsWith(".NoEnoughCoins") && play.On(name));
    }

    [Fact]
    public void Sell_KeepsTheActiveCardWhenAnotherIsSold()
    {
        // Both cards cost 500 from 1000 coins. Argentina_25 is sold while Argentina_24 is active,
        // which returns 500 and leaves 500.
        var play = new Play().Run("Admin.AddCoins 1000", "set Argentina_24.Price 500", "set Argentina_25.Price 500",
            "Argentina_24.Buy", "Argentina_25.Buy", "Argentina_24.Select", "Argentina_25.Sell");
        Assert.Equal(25, Play.Pref("ActiveCard"));
        // The rating of the card that is still active stays 55, in the pref and in Global.overall
        // alike.
        Assert.Equal(55, Play.Pref("overall"));
        Assert.Equal(55, Global.overall);
        Assert.Equal(500, Play.Pref("coins"));
    }

    [Fact]
    public void ActiveCard_ShowsTheSavedCardAndPublishesItsRating()
    {
        var play = new Play().Run("wait 0");
        // A fresh save with no active card shows the empty card.
        Assert.True(play.On("PlayerDatabase_0.Empty_card"));

        // Selecting a second icon must hide the first icon's card, so only Icon9001 stays shown
        // with its 98 rating.
        play.Run("Icon_9000.Select", "Icon_9001.Select");
        Assert.False(play.On("PlayerDatabase_0.Empty_card"));
        Assert.False(play.On("PlayerDatabase_Icons.Icon9000_card"));
        Assert.True(play.On("PlayerDatabase_Icons.Icon9001_card"));
        Assert.Equal(98, Play.Pref("overall"));

        // Moving from an icon to an own card switches the display from the icon database to
        // database 0.
        play.Run("OwnCard_31000.Select");
        Assert.False(play.On("PlayerDatabase_Icons.Icon9001_card"));
        Assert.True(play.On("PlayerDatabase_0.OwnCard_31000_card"));
        Assert.Equal(88, Global.overall);

        play.Run("OwnCard_31001.Select");
        Assert.False(play.On("PlayerDatabase_0.OwnCard_31000_card"));
        Assert.True(play.On("PlayerDatabase_0.OwnCard_31001_card"));
    }

    [Fact]
    public void Icon_9008_SelectShowsItsOwnCardAndRating_SellClearsIt()
    {
        // The 1000 coins exactly cover the 1000 price. The check on Icon9007 shows that Icon_9008
        // does not light its neighbour's card.
        var play = new Play().Run("Admin.AddCoins 1000", "set Icon_9008.Price 1000", "Icon_9008.Buy", "Icon_9008.Select");
        Assert.True(play.On("PlayerDatabase_Icons.Icon9008_card"));
        Assert.False(play.On("PlayerDatabase_Icons.Icon9007_card"));
        Assert.Equal(86, Play.Pref("overall"));

        play.Run("Icon_9008.Sell");
        Assert.Equal(0, Play.Pref("ActiveCard"));
        Assert.Equal(0, Play.Pref("overall"));
    }

    [Fact]
    public void BronzePack_CostsCoinsOrFUTPoints_ShowsADrawnCardWithItsNewBadge()
    {
        // Each pack is bought once by each currency: 3500 coins and 100 points, both spent to 0.
        var play = new Play().Run("Admin.AddCoins 3500", "BronzePack.BuyByCoins", "Admin.AddFUTPoints 100", "BronzePack.BuyByFUTPoints");
        Assert.Equal(0, Play.Pref("coins"));
        Assert.Equal(0, Play.Pref("futpoints"));
        // Badge objects ending in "_Add" are left out, so only drawn cards are counted.
        var shown = play.Scene.Objects.Keys.Where(name => name.StartsWith("BronzePack.") && !name.EndsWith("_Add") && play.On(name)).ToList();
        // Two packs may draw the same card, so one or two cards are shown.
        Assert.InRange(shown.Count, 1, 2);
        // The fresh save owns none of them, so every drawn card carries its new badge.
        Assert.All(shown, card => Assert.True(play.On(card + "_Add")));
    }

    [Fact]
    public void GoldPack_CostsCoinsOrFUTPoints_ShowsTheRolledCard_NoBadgeWhenOwned()
    {
        // The save already owns Hero_0, so rolling 186 must show hero_0 without a new badge.
        var play = new Play("Hero_0=1").Run("set GoldPack.Own_RandomNumber true", "set GoldPack.RandomNumbers 186",
            "Admin.AddCoins 20000", "GoldPack.BuyByCoins");
        Assert.True(play.On("GoldPack.hero_0"));
        Assert.False(play.On("GoldPack.hero_0_Add"));
        Assert.Equal(0, Play.Pref("coins"));

        // Roll 153 gives the coins bonus. The second pack costs the 100 points just added.
        play.Run("set GoldPack.RandomNumbers 153", "Admin.AddFUTPoints 100", "GoldPack.BuyByFUTPoints");
        Assert.True(play.On("GoldPack.CoinsBonus"));
        Assert.Equal(0, Play.Pref("futpoints"));
    }

    [Fact]
    public void IconPack_CostsFUTPoints_ShowsTheRolledIcon()
    {
        // Roll 177 in the icon pack shows icon_9001 with its badge and takes 100 points.
        var play = new Play().Run("set GoldPack.Own_RandomNumber true", "set GoldPack.RandomNumbers 177",
            "Admin.AddFUTPoints 100", "GoldPack.BuyByFUTPoints_IconPack");
        Assert.True(play.On("GoldPack.icon_9001"));
        Assert.True(play.On("GoldPack.icon_9001_Add"));
        Assert.Equal(0, Play.Pref("futpoints"));
    }

    [Fact]
    public void MegaGoldPremiumPack_CostsCoinsOrFUTPoints_ShowsTheRolledCard()
    {
        // The Mega Gold Premium pack costs 50000 coins, and roll 114 shows otw_5.
        var play = new Play().Run("set GoldPack.Own_RandomNumber true", "set GoldPack.RandomNumbers 114",
            "Admin.AddCoins 50000", "GoldPack.BuyByCoins_MegaGoldPremium");
        Assert.True(play.On("GoldPack.otw_5"));
        Assert.Equal(0, Play.Pref("coins"));

        // Roll 0 on the points variant shows poland_5.
        play.Run("set GoldPack.RandomNumbers 0", "Admin.AddFUTPoints 100", "GoldPack.BuyByFUTPoints_MegaGoldPremium");
        Assert.True(play.On("GoldPack.poland_5"));
        Assert.Equal(0, Play.Pref("futpoints"));
    }

    [Theory]
    [InlineData("FreePack_0", "freepack_0", "germany_11")]
    [InlineData("FUTChampions_0", "FUTChampions_0", "totw_9")]
    public void FreeAndFUTChampionsPacks_GetShowsIt_OpenSpendsItAndShowsTheCard_RemoveDropsIt(string pack, string key, string card)
    {
        // Get shows the pack object and saves its key as 1.
        var play = new Play().Run(pack + ".Get");
        Assert.True(play.On(pack + "." + key + "_Object"));
        Assert.Equal(1, Play.Pref(key));

        // Opening with roll 9 spends the pack: the key returns to 0 and the object hides, and the
        // drawn card shows with its badge.
        play.Run("set " + pack + ".Own_RandomNumber true", "set " + pack + ".RandomNumbers 9", pack + ".Open");
        Assert.True(play.On(pack + "." + card));
        Assert.True(play.On(pack + "." + card + "_Add"));
        Assert.False(play.On(pack + "." + key + "_Object"));
        Assert.Equal(0, Play.Pref(key));

        // Remove drops a pack that was just got, without opening it.
        play.Run(pack + ".Get", pack + ".Remove");
        Assert.False(play.On(pack + "." + key + "_Object"));
        Assert.Equal(0, Play.Pref(key));
    }

    [Theory]
    [InlineData("BronzePack", "Open")]
    [InlineData("FreePack_0", "Open")]
    [InlineData("FUTChampions_0", "Open")]
    [InlineData("GoldPack", "Open_MegaGoldPremium")]
    public void EveryRolledOpenShowsOneCard(string pack, string open)
    {
        var play = new Play();
        // Only GameObjects are taken, because scene objects may also be Text.
        var objects = play.Scene.Objects.Where(o => o.Key.StartsWith(pack + ".") && o.Value is GameObject).ToList();
        var cards = objects.Where(o => !o.Key.EndsWith("_Add")).Select(o => (GameObject)o.Value).ToList();
        for (int i = 0; i < 600; i++)
        {
            // All the pack's objects are switched off before each open, so a card left on from an
            // earlier open cannot be counted.
            objects.ForEach(o => ((GameObject)o.Value).SetActive(false));
            play.Run(pack + "." + open);
            // Over 600 random opens, each must show exactly one non-badge object.
            Assert.Single(cards, card => card.activeSelf);
        }
    }
}
