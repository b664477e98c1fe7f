/*
 * Plays the speed contest through the Play harness. StartContest resets the static interstitial
 * counter, opens the contest and checks the countdown through GO until the start form closes. Two
 * order lists alternate by isClickIce; Order picks the active one and Box maps each step to the
 * box whose sprite shows that item, the first step a cup, the last a topping and the rest creams.
 * FinishTower taps every step in order and returns the layer count, which tests multiply by ten
 * for the expected points.
 */
using System.Collections;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The speed contest.</summary>
public class SpeedContestTests : Play
{
    ManaSpeedContest Contest => ManaSpeedContest.Instance;

    /// <summary>From the start to GO and the first order dealt.</summary>
    void StartContest(System.Action settings = null)
    {
        Start(settings: settings);
        ManaSpeedContest.countAdsinterSpeedContest = 0;
        // 1.05 seconds lands just past the first countdown second, showing 2; two more reach GO
        // and one more closes the start form.
        Do("tap BtnPlay", "tap BtnSpeedContest", "wait 1.05");
        Assert.Equal("2", Text("NumStart"));
        Do("wait 2");
        Assert.Equal("G O", Text("NumStart"));
        Do("wait 1");
        Assert.Null(Shown("FormStart"));
    }

    ArrayList Order => Contest.isClickIce == 1 ? Contest.ListRdIce1 : Contest.ListRdIce2;

    string Box(int step)
    {
        // Order values count from zero and sprite names from one, so a value of 0 at step 0 finds
        // the box with sprite box_cc1.
        int v = (int)Order[step];
        if (step == 0) return Contest.listCup.First(b => b.bgIce.spriteName == "box_cc" + (v + 1)).name;
        if (step == Order.Count - 1) return Contest.listTop.First(b => b.bgIce.spriteName == "box_tp" + (v + 1)).name;
        return Contest.listCream.First(b => b.bgIce.spriteName == "box_ic" + (v + 1)).name;
    }

    int FinishTower()
    {
        int layers = Order.Count;
        for (int step = 0; step < layers; step++) Do("tap " + Box(step));
        return layers;
    }

    [Fact]
    public void ARoundPlayedToTimeUpStoresAndSubmitsANewRecord()
    {
        StartContest(() =>
        {
            SettingData.SetCoin(5);
            SettingData.SetChooseSalesMan(2);
        });
        // Each layer scores 10, so a five-layer tower gives 50.
        int points = FinishTower() * 10;
        Assert.Equal(points.ToString(), Text("Lbnumpoint"));
        // 0.6 seconds after a finished tower the second order becomes the active one.
        Do("wait 0.6");
        Assert.Equal(2, Contest.isClickIce);
        points += FinishTower() * 10;
        Do("wait 0.6");
        // The clock is still running, shown as one digit, a comma and two digits.
        Assert.Matches(@"^\d,\d\d$", Text("lbTime"));

        // Ten more seconds run the clock out to 0,00; the beaten best is submitted, stored and
        // shown.
        Assert.Contains("score submitted: " + LeaderBoardGame.LEADERBOARD_ID_SPEEDCONTEST + " " + points, Do("wait 10"));
        Assert.Equal(("0,00", points.ToString()), (Text("lbTime"), Text("lbPoitOver")));
        Assert.Contains("sound: listaudiohightsocre2", lines);
        Assert.Equal(points, SettingData.GetTotalScoreSpeedContest());
        Assert.NotNull(Shown("FormPlusOver"));
        // From 5 coins the bonus tap reaches 55, so it pays 50, and a second tap finds the button
        // hidden.
        Do("tap GetCoinPlus");
        Assert.Equal(55, SettingData.GetCoin());
        Assert.Equal("GetCoinPlus is not shown", Do("tap GetCoinPlus")[0]);
        Assert.Contains("scene loaded: LEVER", Do("tap BackToLever"));
    }

    [Fact]
    public void TapsMustFollowCupCreamsAndTopping()
    {
        StartContest();
        string cream = Box(1);
        string topping = Box(Order.Count - 1);
        // A cream and a topping before any cup, then a cup not at step 0, all leave the count at
        // 0; only the right cup makes it 1 and scores 10.
        Do("tap " + cream, "tap " + topping);
        Assert.Equal(0, Contest.countClickIce);
        string wrongCup = Contest.listCup.First(b => b.name != Box(0)).name;
        Do("tap " + wrongCup);
        Assert.Equal(0, Contest.countClickIce);
        Do("tap " + Box(0));
        Assert.Equal(1, Contest.countClickIce);
        // A topping straight after the cup can only be refused when creams lie between, hence the
        // Count guard.
        if (Order.Count > 2)
        {
            Do("tap " + topping);
            Assert.Equal(1, Contest.countClickIce);
        }
        Assert.Equal("10", Text("Lbnumpoint"));
    }

    [Fact]
    public void AFinishedTowerHandsOverOnlyOnceTheOtherIsDealtEvenAcrossAPause()
    {
        // A finished tower does not hand over at once, nor during a one-second pause; 0.6 running
        // seconds after resuming deal the second order of 3 to 8 entries and reset the count.
        StartContest();
        FinishTower();
        Assert.False(Contest.isClickIceCase);
        Assert.Null(Shown("fig"));
        Do("tap PauseClick", "wait 1", "tap RePlayClick");
        Assert.False(Contest.isClickIceCase);
        Do("wait 0.6");
        Assert.True(Contest.isClickIceCase);
        Assert.Equal((2, 0), (Contest.isClickIce, Contest.countClickIce));
        Assert.InRange(Contest.ListRdIce2.Count, 3, 8);
        FinishTower();
        Do("wait 0.6");
        Assert.Equal(1, Contest.isClickIce);
    }

    [Fact]
    public void BoxesAreDealtDistinctItems()
    {
        StartContest();
        // 5 cups, 20 creams and 5 toppings each carry a different sprite.
        Assert.Equal(5, Contest.listCup.Select(b => b.bgIce.spriteName).Distinct().Count());
        Assert.Equal(20, Contest.listCream.Select(b => b.bgIce.spriteName).Distinct().Count());
        Assert.Equal(5, Contest.listTop.Select(b => b.bgIce.spriteName).Distinct().Count());
    }

    [Fact]
    public void ALowerScoreShowsThePlainFormAndEverySecondGameAnInterstitial()
    {
        // A stored best of 1000 outscores one tower, so the run ends with no submission, no ad,
        // the best unchanged and the plain form.
        StartContest(() => SettingData.SetTotalScoreSpeedContest(1000));
        FinishTower();
        var printed = Do("wait 10");
        Assert.DoesNotContain(printed, l => l.StartsWith("score submitted: " + LeaderBoardGame.LEADERBOARD_ID_SPEEDCONTEST));
        Assert.DoesNotContain("interstitial ad shown", printed);
        Assert.Equal(1000, SettingData.GetTotalScoreSpeedContest());
        Assert.NotNull(Shown("FormDefaulOver"));
        Assert.Null(Shown("FormPlusOver"));

        Do("tap BackToLever", "tap BtnSpeedContest");
        // The second game shows an interstitial within its 14 seconds.
        Assert.Contains("interstitial ad shown", Do("wait 14"));
    }

    [Fact]
    public void PauseFreezesTheTimerAndTapsAndHomeLoadsTheLevelSelect()
    {
        // While paused, the timer text and the tap count stay put; after resuming both move, and
        // leaving from pause restores timeScale to 1.
        StartContest();
        Do("tap PauseClick");
        string time = Text("lbTime");
        Do("wait 2", "tap " + Box(0));
        Assert.Equal((time, 0), (Text("lbTime"), Contest.countClickIce));
        Do("tap RePlayClick", "tap " + Box(0), "wait 1");
        Assert.Equal(1, Contest.countClickIce);
        Assert.NotEqual(time, Text("lbTime"));
        Do("tap PauseClick");
        Assert.Contains("scene loaded: LEVER", Do("tap ToGomeClick"));
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void ShareLeaderboardAndMoreGamesFromTheResult()
    {
        // After the 10-second run the result buttons print share, leaderboard and URL lines.
        StartContest();
        Do("wait 10");
        Assert.Contains(Do("tap ShareGame"), l => l.StartsWith("share () with image imgshare"));
        Assert.Contains("leaderboard shown: " + LeaderBoardGame.LEADERBOARD_ID_SPEEDCONTEST, Do("tap LeaderBoard"));
        Assert.Contains(Do("tap MoreGame"), l => l.StartsWith("URL opened: "));
    }
}
