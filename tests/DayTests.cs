/*
 * Covers the level select and a day at the ice cream counter. StartDay taps into a level and
 * Waiting finds the customer whose order bubble is up. Build then taps the counter items matching
 * that customer's order list. The first order entry is a cup value, later entries below 30 are
 * creams, and 30 or more are toppings looked up at value minus 30. Other tests call the win and
 * loss handlers directly and read back the stored day, coins and scores and the static IsOver
 * code.
 */
using System.Collections;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The level select and a day at the counter.</summary>
public class DayTests : Play
{
    void StartDay(string level, System.Action settings = null)
    {
        // countOver is zeroed after Start because the win and loss handlers count games with it;
        // the 1.2 wait comes before any test calls Waiting.
        Start(settings: settings);
        SettingData.countOver = 0;
        Do("tap BtnPlay", "tap Btn" + level, "wait 1.2");
    }

    /// <summary>
    /// Returns null when no active customer shows an order bubble.
    /// </summary>
    CustomerSetting Waiting() =>
        PlayClickManage.Instance.listScripCustomer.FirstOrDefault(c => c.gameObject.activeInHierarchy && c.bgOder.activeSelf);

    /// <summary>
    /// Only active items are searched, and First throws when no active item has that value.
    /// </summary>
    static string Item(GameObject[] items, int value) =>
        items.First(g => g.activeSelf && g.GetComponent<InfoIceCase>().valueIce == value).name;

    /// <summary>Taps the counter items of the order, leaving out the layers from <paramref name="skip"/> on.</summary>
    void Build(ArrayList order, int skip = int.MaxValue)
    {
        PlayClickManage play = PlayClickManage.Instance;
        // For an order of 2, 5, 33 this taps cup 2, cream 5 and topping 3; with skip 1 it taps
        // only the cup.
        for (int i = 0; i < order.Count && i < skip; i++)
        {
            int v = (int)order[i];
            Do("tap " + (i == 0 ? Item(play.ListCup, v) : v < 30 ? Item(play.ListCream, v) : Item(play.Listtopping, v - 30)));
        }
    }

    [Fact]
    public void LevelSelectShowsItsTextsAndEachButtonLoadsItsScene()
    {
        Start(SystemLanguage.German, () => SettingData.SetDate(5));
        Do("tap BtnPlay");
        Assert.Equal("Was willst du heute tun?", Text("lbstatuslever"));
        Assert.Equal(("Tag", "5", "Schwer"), (Text("lbday"), Text("lbnumday"), Text("lbhard")));

        // CoinPlay starts at 9 to show that choosing a level resets it to 0, while CoinUp is set
        // to 2 for NORMAL and 3 for HARD.
        ClickLever.CoinPlay = 9;
        Assert.Contains("scene loaded: PLAY", Do("tap BtnNormal"));
        Assert.Equal(("NORMAL", 2, 0), (SettingData.GetLeverPlay(), ClickLever.CoinUp, ClickLever.CoinPlay));
        Assert.NotNull(Shown("EffNormal"));

        foreach (var (button, scene) in new[] { ("BtnEasy", "PLAY"), ("BtnHard", "PLAY"), ("BtnSpeedContest", "SPEEDCONTEST"), ("BtnTonyCard", "TONYCARD"), ("BtnTutorial", "TUTORIAL") })
        {
            // Each button is tapped on a freshly loaded LEVER scene, and the frame in between runs
            // the scene's setup.
            Application.LoadLevel("LEVER");
            Engine.Frame();
            Assert.Contains("scene loaded: " + scene, Do("tap " + button));
        }
        // BtnHard was the last button that loads PLAY, so the stored level and CoinUp keep HARD's
        // values.
        Assert.Equal(("HARD", 3), (SettingData.GetLeverPlay(), ClickLever.CoinUp));
    }

    [Fact]
    public void ServingEveryCustomerWinsTheDay()
    {
        StartDay("Easy");
        Assert.Equal("3", Text("lbPeople"));
        // Easy brings three customers and pays one coin per correct serve, so the coin label
        // equals the count served.
        for (int served = 1; served <= 3; served++)
        {
            CustomerSetting customer = Waiting();
            Build(customer.ListCreamChoose);
            Assert.Contains("sound: listaudioSalesTrue0", Do("tap " + customer.name));
            Assert.Equal(served.ToString(), Text("lbCoin"));
            // The wait lets the served customer leave and the next order appear; after the third
            // serve the day ends and OVERSHOP loads.
            Do("wait 2.5");
        }
        Assert.Contains("scene loaded: OVERSHOP", lines);
        Assert.Equal((2, 3), (SettingData.GetDate(), SettingData.GetCoin()));
        Assert.Equal(SettingData.score, SettingData.GetTotalScore());
        // The win code depends on countOver and the best score, so any of 1, 3 or 4 is accepted
        // here.
        Assert.Contains(ShopClickManage.IsOver, new[] { 1, 3, 4 });
    }

    [Fact]
    public void AWrongOrderEndsTheDayAndAnEmptyBuildIsNoTap()
    {
        StartDay("Easy", () => SettingData.SetTotalScore(50));
        CustomerSetting customer = Waiting();
        // With nothing built, tapping the customer produces no output and leaves the order open.
        Assert.Empty(Do("tap " + customer.name));
        Assert.True(customer.bgOder.activeSelf);

        // Only the cup is built, and then topping value 0 is added in place of the rest of the
        // order.
        Build(customer.ListCreamChoose, skip: 1);
        Do("tap " + Item(PlayClickManage.Instance.Listtopping, 0));
        Assert.Contains("sound: listaudioSalesFalse0", Do("tap " + customer.name));
        Assert.Contains("scene loaded: OVERSHOP", Do("wait 2.5"));
        // The failed serve gives code 2, keeps the date at 1 and pays nothing.
        Assert.Equal((2, 1, 0), (ShopClickManage.IsOver, SettingData.GetDate(), SettingData.GetCoin()));
    }

    [Fact]
    public void TappingAServedCustomerWhileBuildingTheNextOrderIsNoTap()
    {
        StartDay("Normal", () => SettingData.SetDate(14));
        PlayClickManage play = PlayClickManage.Instance;
        CustomerSetting served = play.listScripCustomer[0], next = play.listScripCustomer[1];
        Build(served.ListCreamChoose);
        // The short wait lets the serve register while the served customer is still on screen.
        Do("tap " + served.name, "wait 0.2");
        Build(next.ListCreamChoose, skip: 1);
        Assert.DoesNotContain("sound: listaudioSalesFalse0", Do("tap " + served.name));
        // Only the half-built next order, its cup, is held, and the extra tap played no failure
        // sound.
        Assert.Equal((1, 2, true), (SettingData.ListCreamCreat.Count, served.isTypeRun, next.bgOder.activeSelf));
    }

    [Fact]
    public void EachLayerTakesItsInCupSpriteWhenTheNextIsAdded()
    {
        StartDay("Easy");
        PlayClickManage play = PlayClickManage.Instance;
        InfoIceCase cream = play.ListCream.First(g => g.activeSelf).GetComponent<InfoIceCase>();
        Do("tap " + play.ListCup.First(g => g.activeSelf).name, "tap " + cream.name, "wait 0.4",
            "tap " + play.Listtopping.First(g => g.activeSelf).name, "wait 0.4");
        // Adding the topping switches the cream below it to its in-cup sprite, named listCreamIt
        // plus its value, and leaves the cream's topping slot empty.
        Assert.Equal("listCreamIt" + cream.valueIce, cream.ListspriteCream[0].sprite2D.name);
        Assert.Null(cream.ListToping[0].sprite2D);
    }

    [Fact]
    public void PatienceByLevelRunsOutAndEndsTheDay()
    {
        StartDay("Hard");
        // Hard customers wait 14 and Normal ones 30, so waiting 13.5 keeps the day running and 3
        // more runs the timer out with loss code 2.
        Assert.Equal(14f, Waiting().timeSum);
        Assert.DoesNotContain("scene loaded: OVERSHOP", Do("wait 13.5"));
        Assert.Contains("scene loaded: OVERSHOP", Do("wait 3"));
        Assert.Equal(2, ShopClickManage.IsOver);

        StartDay("Normal");
        Assert.Equal(30f, Waiting().timeSum);
    }

    [Fact]
    public void AServedCustomerPaysTheLevelsCoinsAndScoresPerLayer()
    {
        StartDay("Normal");
        CustomerSetting customer = Waiting();
        int layers = customer.ListCreamChoose.Count;
        Build(customer.ListCreamChoose);
        Do("tap " + customer.name);
        Assert.Equal(2, ClickLever.CoinPlay);
        Assert.Equal("2", Text("lbCoin"));
        // The layer count includes the cup, since it is taken from the whole order list, and each
        // layer scores 2 on Normal.
        Assert.Equal(layers * 2, SettingData.score);
        Assert.Equal("2", Text("lbPeople"));
    }

    [Fact]
    public void AWinSavesDayCoinsTotalAndTurnsTheBackgroundEverySeventhDay()
    {
        StartDay("Easy", () =>
        {
            SettingData.SetDate(6);
            SettingData.SetCoin(10);
            SettingData.SetTotalScore(100);
            SettingData.SetHightScore(1000);
        });
        SettingData.score = 12;
        ClickLever.CoinPlay = 4;
        // With score 12 and CoinPlay 4, date 6 becomes 7, coins 10+4 make 14 and the total 100+12
        // makes 112; day 7 sets DateBG to 1 and the code is 1.
        PlayClickManage.Instance.ShowFromGameWin();
        Assert.Equal((7, 14, 112, 1, 1), (SettingData.GetDate(), SettingData.GetCoin(), SettingData.GetTotalScore(),
            SettingData.GetDateBG(), ShopClickManage.IsOver));

        SettingData.SetDateBG(3);
        SettingData.countOver = 3;
        PlayClickManage.Instance.ShowFromGameWin();
        // Day 8 is not a seventh day, so DateBG keeps its 3, and a countOver of 3 gives code 3 and
        // resets the counter to 0.
        Assert.Equal((8, 3, 3, 0), (SettingData.GetDate(), SettingData.GetDateBG(), ShopClickManage.IsOver, SettingData.countOver));

        SettingData.score = 2000;
        PlayClickManage.Instance.ShowFromGameWin();
        // Score 2000 beats the stored best of 1000, so it is saved, the code is 4 and the total is
        // submitted.
        Assert.Equal((4, 2000), (ShopClickManage.IsOver, SettingData.GetHightScore()));
        Assert.Contains("score submitted: " + LeaderBoardGame.LEADERBOARD_ID_GAME + " " + SettingData.GetTotalScore(), lines);

        // Setting Date1000 to the coming day minus 1000 makes this win return code 5 and store the
        // new day in Date1000.
        SettingData.SetDate1000(SettingData.GetDate() + 1 - 1000);
        PlayClickManage.Instance.ShowFromGameWin();
        Assert.Equal((5, SettingData.GetDate()), (ShopClickManage.IsOver, SettingData.GetDate1000()));
    }

    [Fact]
    public void ALossShowsANewTotalEveryFourthGameOrThePlainCode()
    {
        StartDay("Easy", () => SettingData.SetTotalScore(10));
        SettingData.score = 5;
        PlayClickManage.Instance.ShowFormGameOver();
        // Score 5 against a total of 10 gives loss code 2 and leaves the total alone.
        Assert.Equal((2, 10), (ShopClickManage.IsOver, SettingData.GetTotalScore()));

        SettingData.countOver = 3;
        PlayClickManage.Instance.ShowFormGameOver();
        Assert.Equal((3, 0), (ShopClickManage.IsOver, SettingData.countOver));

        SettingData.score = 40;
        PlayClickManage.Instance.ShowFormGameOver();
        // The total becomes the score 40 itself rather than a sum, with code 4 and a submission of
        // 40.
        Assert.Equal((4, 40), (ShopClickManage.IsOver, SettingData.GetTotalScore()));
        Assert.Contains("score submitted: " + LeaderBoardGame.LEADERBOARD_ID_GAME + " 40", lines);
    }

    [Fact]
    public void PauseFreezesCustomersAndTimerResumeGoesOnHomeLoadsTheMenu()
    {
        StartDay("Easy");
        CustomerSetting customer = Waiting();
        Do("tap PauseClick");
        float left = customer.timeRemainings;
        Assert.Equal("ListCustomer0 takes no taps now (no enabled collider)", Do("wait 2", "tap ListCustomer0")[0]);
        // While paused the customer's timer holds still and taps on customers and on the pause
        // button are refused.
        Assert.Equal(left, customer.timeRemainings);
        Assert.Equal("PauseClick takes no taps now (no enabled collider)", Do("tap PauseClick")[0]);

        Do("tap ReplayClick", "wait 1");
        // After ReplayClick a wait of 1 takes at least 0.9 off the timer; each way out of pause
        // also leaves timeScale at 1.
        Assert.True(customer.timeRemainings < left - 0.9f);
        Assert.Equal(1f, Time.timeScale);
        Do("tap PauseClick");
        Assert.Contains("scene loaded: MENU", Do("tap PauseToHome"));
        Assert.Equal(1f, Time.timeScale);

        Do("tap BtnPlay", "tap BtnEasy", "tap PauseClick");
        Assert.Contains("scene loaded: SHOP", Do("tap ToShop"));
        Assert.Equal(1f, Time.timeScale);
    }
}
