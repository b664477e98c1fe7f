/*
 * Plays the tutorial round. StartRound saves the day and level before starting, sets the static
 * score to 99 after Start so a later read shows what the round wrote, and opens the tutorial.
 * Tests tap ClickMark to serve and wait between customers, then check labels, the saved coins, day
 * and totals, and the result code left for OVERSHOP.
 */
using UnityEngine;
using Xunit;

/// <summary>The tutorial round.</summary>
public class TutorialTests : Play
{
    void StartRound(string level, int day = 1)
    {
        Start(settings: () =>
        {
            SettingData.SetDate(day);
            SettingData.SetLeverPlay(level);
        });
        SettingData.score = 99;
        Do("tap BtnPlay", "tap BtnTutorial", "wait 1.2");
    }

    [Fact]
    public void ServingEveryCustomerSavesTheRoundAndShowsTheWin()
    {
        StartRound("EASY");
        Assert.Equal("3", Text("lbnumcus"));
        // Each EASY serve pays 1 coin, so three serves save 3 coins and total 3, move day 1 to 2
        // and leave code 1.
        for (int served = 1; served <= 3; served++)
        {
            Assert.NotNull(Shown("Arrow"));
            Do("tap ClickMark");
            Assert.Equal(served.ToString(), Text("lbCoin"));
            Assert.Null(Shown("ClickMark"));
            Do("wait 2.2");
        }
        Assert.Contains("scene loaded: OVERSHOP", lines);
        Assert.Equal((1, 3, 2, 3), (ShopClickManage.IsOver, SettingData.GetCoin(), SettingData.GetDate(), SettingData.GetTotalScore()));
    }

    [Fact]
    public void CustomersByDayAndCoinsAndScoreByLevel()
    {
        // Day 3 on HARD brings 4 customers, and one serve pays 3 coins and sets the score to 3 in
        // place of 99; NORMAL pays 2.
        StartRound("HARD", day: 3);
        Assert.Equal("4", Text("lbnumcus"));
        Assert.NotNull(Shown("effCoinHard"));
        Do("tap ClickMark");
        Assert.Equal(("3", "3"), (Text("lbnumcus"), Text("lbCoin")));
        Do("wait 2.2");
        Assert.Equal(3, SettingData.score);

        StartRound("NORMAL");
        Do("tap ClickMark");
        Assert.Equal("2", Text("lbCoin"));
    }

    [Fact]
    public void ServedJustInTimeGoesOnAndPatienceRunningOutLosesTheRound()
    {
        // A HARD customer waits 14 seconds; serving at 13.5 keeps the round going, the next
        // customer runs, and 16 unserved seconds end it as code 2 with day and coins unchanged.
        StartRound("HARD");
        Assert.Equal(14f, Customtotu.Instance.timeSum);
        Do("wait 13.5", "tap ClickMark");
        Assert.DoesNotContain("scene loaded: OVERSHOP", Do("wait 2.2"));
        Assert.Equal(1, Customtotu.Instance.isTypeRun);
        Assert.Contains("scene loaded: OVERSHOP", Do("wait 16"));
        Assert.Equal((2, 1, 0), (ShopClickManage.IsOver, SettingData.GetDate(), SettingData.GetCoin()));
    }

    [Fact]
    public void PauseFreezesTheCustomerAndSwitchesTheMarkOff()
    {
        // While paused ClickMark takes no taps and patience stands still; after resuming a second
        // lowers it by over 0.9, a tap serves, and PauseToHome loads MENU with timeScale back at
        // 1.
        StartRound("EASY");
        Do("tap PauseClickGame");
        float left = Customtotu.Instance.timeRemainings;
        Assert.Equal("ClickMark takes no taps now (no enabled collider)", Do("wait 1", "tap ClickMark")[0]);
        Assert.Equal(left, Customtotu.Instance.timeRemainings);

        Do("tap ReplayClick", "wait 1");
        Assert.True(Customtotu.Instance.timeRemainings < left - 0.9f);
        Do("tap ClickMark");
        Assert.Equal("1", Text("lbCoin"));
        Do("tap PauseClickGame");
        Assert.Contains("scene loaded: MENU", Do("tap PauseToHome"));
        Assert.Equal(1f, Time.timeScale);
    }
}
