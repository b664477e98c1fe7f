/*
 * Drives the results scene and the shop through the Play harness. Results wipes saved settings,
 * applies a test's changes, sets the static result code and interstitial counter, loads OVERSHOP
 * and waits briefly before anything is read. Each test then reads labels and shown objects, taps
 * buttons and checks saved coins, items and choices. Because ShopClickManage's fields are static
 * and outlive scene loads, Results sets both on every call instead of relying on what an earlier
 * test left.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>The results and the shop.</summary>
public class ShopTests : Play
{
    /// <summary>The results scene with that code, as a round's end loads it.</summary>
    void Results(int code, System.Action settings = null)
    {
        Start(settings: settings);
        // Set after Start and before the load, so the scene starts from this code, and zeroing the
        // counter gives the ad test a known first load.
        ShopClickManage.IsOver = code;
        ShopClickManage.countAdsinters = 0;
        Application.LoadLevel("OVERSHOP");
        // The short wait lets the loaded scene run its start-up before any label is read.
        Do("wait 0.1");
    }

    [Fact]
    public void ALostDayShowsItsResultAndContinueLoadsTheLevelSelect()
    {
        // A total of 70 saved beforehand lets the results check that a lost day leaves it at 70
        // with a day score of 0.
        Start(settings: () => SettingData.SetTotalScore(70));
        SettingData.countOver = 0;
        Do("tap BtnPlay", "tap BtnEasy", "wait 1.2");
        // The first dealt cup is served to the first customer, and the test expects that serve to
        // end day 1 as a loss within 2.5 seconds.
        string cup = PlayClickManage.Instance.ListCup[0].name;
        Do("tap " + cup, "tap ListCustomer0");
        Assert.Contains("sound: listaudioOver0", Do("wait 2.5"));
        Assert.Equal(("Never mind! Never mind!", "1", "0", "70"), (Text("lbStatusOver"), Text("lbDayOver"), Text("lbScoreOver"), Text("lbTotalScoreOver")));
        // A lost day shows the default form, not the bonus one, and no shop button for a new
        // player's coins.
        Assert.NotNull(Shown("FormDefaul"));
        Assert.Null(Shown("ShowFormShop"));
        Assert.Contains("scene loaded: LEVER", Do("tap Continue"));
    }

    [Fact]
    public void EachResultCodeShowsItsFormTextsAndSound()
    {
        // Columns are code, status text, bonus text or null, sound or null, and the day label.
        // With 11 saved, codes 1 and 5 show day 10 while 2, 3 and 4 show 11; code 3 has no sound
        // to check.
        var expected = new[]
        {
            (1, "Great! Great!", (string)null, "sound: listaudiowin0", "10"),
            (2, "Never mind! Never mind!", null, "sound: listaudioOver0", "11"),
            (3, "Awesome!", "+15", null, "11"),
            (4, "Congratulations, new record! ", "+50", "sound: listaudiohightsocre0", "11"),
            (5, "1,000 days clear, Congratulations!", "+500", "sound: listaudiowin0", "10"),
        };
        foreach (var (code, status, bonus, sound, day) in expected)
        {
            Results(code, () => SettingData.SetDate(11));
            Assert.Equal(status, Text("lbStatusOver"));
            // Bonus text is read only when one is expected, so codes 1 and 2 compare null with
            // null.
            Assert.Equal(bonus, bonus == null ? null : Text("lbnumGetCoinOver"));
            // Exactly one of FormDefaul and FormPlus shows, the plus form whenever the code
            // carries a bonus.
            Assert.Equal(bonus == null, Shown("FormDefaul") != null);
            Assert.Equal(bonus != null, Shown("FormPlus") != null);
            if (sound != null) Assert.Contains(sound, lines);
            Assert.Equal(day, Text("lbDayOver"));
            // The sound check searches the whole log, so clearing it keeps one code's sound from
            // passing the next code's check.
            lines.Clear();
        }
    }

    [Fact]
    public void TheShopButtonShowsOnceCoinsReachTheCheapestUnownedPrice()
    {
        // 99 coins hide the button and 100 show it, so a new player's cheapest unowned item costs
        // 100.
        Results(2, () => SettingData.SetCoin(99));
        Assert.Null(Shown("ShowFormShop"));
        Results(2, () => SettingData.SetCoin(100));
        Assert.NotNull(Shown("ShowFormShop"));

        // Owning all 15 cases, the first two cups and toppings and the first four creams leaves
        // 200 as the cheapest unowned price, above the 150 held.
        Results(2, () =>
        {
            SettingData.SetCoin(150);
            SettingData.SetIceCaseCream(Enumerable.Repeat(1, 15).ToArray());
            SettingData.SetIceCup(new[] { 1, 1, 0, 0, 0, 0, 0, 0, 0, 0 });
            SettingData.SetIceTopping(new[] { 1, 1, 0, 0, 0, 0, 0, 0, 0, 0 });
            SettingData.SetIceCream(new[] { 1, 1, 1, 1 }.Concat(Enumerable.Repeat(0, 26)).ToArray());
        });
        Assert.Equal(200, SettingData.GetCoinMinBuyIt());
        Assert.Null(Shown("ShowFormShop"));
    }

    [Fact]
    public void EveryThirdLoadShowsAnInterstitialAndDayTenUnlocksItsAchievement()
    {
        // A win on day 10 unlocks the ten-day achievement. With the counter at 0, loads one and
        // two show no interstitial, the third shows one and the fourth none.
        Results(1, () => SettingData.SetDate(10));
        Assert.Contains("achievement unlocked: " + LeaderBoardGame.ACHIEVENMENT_ID_10DAY, lines);
        Application.LoadLevel("OVERSHOP");
        Assert.DoesNotContain("interstitial ad shown", Do("wait 0.1"));
        Application.LoadLevel("OVERSHOP");
        Assert.Contains("interstitial ad shown", Do("wait 0.1"));
        Application.LoadLevel("OVERSHOP");
        Assert.DoesNotContain("interstitial ad shown", Do("wait 0.1"));
    }

    [Fact]
    public void TheRewardedBonusIsPaidOnceAndNotForASkippedAd()
    {
        // Codes 3, 4 and 5 pay 15, 50 and 500. From 1 coin, a skipped ad leaves 1, a finished one
        // gives 1 + 50 = 51 for code 4, and PlusOver then hides so no second payment can happen.
        foreach (var (code, bonus) in new[] { (3, 15), (4, 50), (5, 500) })
        {
            Results(code, () => SettingData.SetCoin(1));
            Advertisement.nextResult = ShowResult.Skipped;
            Do("tap PlusOver");
            Assert.Equal(1, SettingData.GetCoin());
            Advertisement.nextResult = ShowResult.Finished;
            Do("tap PlusOver");
            Assert.Equal(1 + bonus, SettingData.GetCoin());
            Assert.Equal((1 + bonus).ToString(), Text("lbCoin"));
            Assert.Equal("PlusOver is not shown", Do("tap PlusOver")[0]);
        }
    }

    [Fact]
    public void BuyingACreamTakesItsPriceOpensTheNextTierAndThanksOnReturn()
    {
        // From 250 coins Item2 costs 100, leaving 150; its label drops to 0 as owned, Item3 shows
        // 100, and Item4 stays hidden until Item3 is bought, which opens up to Item7.
        Results(1, () => SettingData.SetCoin(250));
        Assert.Contains("music started: Audio/shopmusic volume 0.2", Do("tap ShowFormShop"));
        Do("tap ShowIceCream");
        Assert.Null(Shown("Item4"));
        Do("tap Item2");
        Assert.Equal((150, "150"), (SettingData.GetCoin(), Text("lbCoin")));
        Assert.Equal(1, SettingData.GetIceCream()[2]);
        Assert.Equal("0", GameObject.Find("Item2").GetComponent<ItemCream>().lbCoin.text);
        Assert.Equal("100", GameObject.Find("Item3").GetComponent<ItemCream>().lbCoin.text);
        Assert.Null(Shown("Item4"));
        Do("tap Item3");
        Assert.NotNull(Shown("Item7"));
        Assert.Null(Shown("Item8"));

        // Item3 took another 100, and the 50 left does not buy Item4: coins stay 50 and its slot
        // stays 0.
        Do("tap Item4");
        Assert.Equal((50, 0), (SettingData.GetCoin(), SettingData.GetIceCream()[4]));
        // Returning after a purchase shows the thanks message and plays its sound.
        Do("tap BackChilrenToShop");
        Assert.Equal("Thank you. See you soon!", Text("lbmessshop"));
        Assert.Contains("sound: audiothankshop", lines);
    }

    [Fact]
    public void ReturningWithoutAPurchaseGivesNoThanks()
    {
        // With 10 coins the Item1 tap buys nothing, so coins stay 10, no thanks plays, and
        // BackToOver then ToHome loads MENU.
        Results(1, () => SettingData.SetCoin(10));
        Do("tap ShowFormShop", "tap ShowConeCup", "tap Item1", "tap BackChilrenToShop");
        Assert.Equal(10, SettingData.GetCoin());
        Assert.DoesNotContain("sound: audiothankshop", lines);
        Assert.Contains("scene loaded: MENU", Do("tap BackToOver", "tap ToHome"));
    }

    [Fact]
    public void ACreamCaseBoughtIsACounterSlotOnTheNextDay()
    {
        // 100 coins buy the case at index 2 exactly, leaving 0, and the next Easy round shows
        // three active cream slots.
        Results(1, () => SettingData.SetCoin(100));
        Do("tap ShowFormShop", "tap ShowIceCase", "tap listCaseCream2");
        Assert.Equal(new[] { 1, 1, 1 }, SettingData.GetIceCaseCream().Take(3));
        Assert.Equal("0", Text("lbCoin"));
        Do("tap BackChilrenToShop", "tap BackToOver", "tap Continue", "tap BtnEasy");
        Assert.Equal(3, PlayClickManage.Instance.ListCream.Count(g => g.activeSelf));
    }

    [Fact]
    public void FromDayThirtyASalesmanBoughtIsChosenAndAnOwnedOneIsChosenWithATap()
    {
        // On day 29 the shop has no CharSales entry; the salesman shop is checked again on day 30.
        Results(1, () =>
        {
            SettingData.SetDate(29);
            SettingData.SetCoin(600);
        });
        Do("tap ShowFormShop", "tap ShowCharDay");
        Assert.Null(Shown("CharSales"));

        Results(1, () =>
        {
            SettingData.SetDate(30);
            SettingData.SetCoin(600);
        });
        // Buying Item1 takes 500 of the 600 and selects salesman 1; owned Item0 is chosen with a
        // tap, Item1 again before going home, where anicharman shows listchar10.
        Do("tap ShowFormShop", "tap ShowCharDay", "tap Item1");
        Assert.Equal((100, 1), (SettingData.GetCoin(), SettingData.GetChooseSalesMan()));
        Do("tap Item0");
        Assert.Equal(0, SettingData.GetChooseSalesMan());
        Do("tap Item1", "tap BackChilrenToShop", "tap BackToOver", "tap ToHome");
        Assert.Equal("anicharman 2d=listchar10", Shown("anicharman"));
    }
}
