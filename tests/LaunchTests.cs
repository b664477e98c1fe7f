/*
 * Checks what each app start does in the harness: the start and leaderboard objects it keeps, the
 * localized status text, and the rate and share counters. The rate prompt opens when the stored
 * rate count is 20 at start, and the share prompt when the share count is 30. Each prompt is
 * answered with the harness's answer command, and the counter that answer stores is read back.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The launch object, the texts, the menu, and the rate and share prompts.</summary>
public class LaunchTests : Play
{
    [Fact]
    public void LaunchKeepsStartGameMakesTheLeaderboardAndLoadsTheMenu()
    {
        Start(SystemLanguage.Japanese);

        Assert.Contains("scene loaded: MENU", lines);
        Assert.NotNull(GameObject.Find("StartGame").GetComponent<OneStartGame>());
        Assert.NotNull(GameObject.Find("LeaderBoard").GetComponent<GooglePlayManager>());
        Assert.Equal("今日はどうしようかな？", OneStartGame._txtstatuslever);
        // From an empty store, one start leaves both counts at 1 and opens no popup.
        Assert.Equal(1, SettingData.GetRateApp());
        Assert.Equal(1, SettingData.GetShareApp());
        Assert.Empty(AndroidRateUsPopUp.open);
    }

    [Fact]
    public void RatePromptShowsOnlyAtTwentyAndEachAnswerStoresItsCount()
    {
        Start(settings: () => SettingData.SetRateApp(19));
        Assert.Empty(AndroidRateUsPopUp.open);
        // This start raises 19 to 20 without a prompt; the next start, finding 20, opens it and
        // leaves the count unchanged.
        Assert.Equal(20, SettingData.GetRateApp());

        // RATED and DECLINED store 30 and REMIND stores 10; resetting to 20 before each Restart
        // brings the prompt back.
        foreach (var (answer, stored) in new[] { ("RATED", 30), ("REMIND", 10), ("DECLINED", 30) })
        {
            Restart();
            Assert.Contains(lines, l => l.StartsWith("popup: Rate App | Thank you very much for playing."));
            Assert.Equal(20, SettingData.GetRateApp());
            Do("answer " + answer);
            Assert.Equal(stored, SettingData.GetRateApp());
            SettingData.SetRateApp(20);
        }
    }

    [Fact]
    public void SharePromptAtThirtySharesByTheAnswerAndStoresThirtyOne()
    {
        Start(settings: () =>
        {
            SettingData.SetRateApp(30);
            SettingData.SetShareApp(30);
            SettingData.SetTotalScore(123);
        });
        Assert.Contains(lines, l => l.StartsWith("popup: Ice Cream Maker Tony’s Shop | Ice Cream Maker Tony’s Shop    Score: 123")
                                    && l.EndsWith("buttons: Inform on Facebook / Inform on Twitter / Cancel"));
        // Each share answer goes to a different target, DECLINED shares nothing, and all three
        // store 31, so the next start shows no prompt.
        Assert.Contains("share (facebook.katana): Ice Cream Maker Tony’s Shop | Ice Cream Maker Tony’s Shop    Score: 123 #androidgames https://goo.gl/Qw4aFI #icecreamtony #gamepromo",
            Do("answer RATED"));
        Assert.Equal(31, SettingData.GetShareApp());

        SettingData.SetShareApp(30);
        Restart();
        Assert.Contains(Do("answer REMIND"), l => l.StartsWith("share (twi): "));
        Assert.Equal(31, SettingData.GetShareApp());

        SettingData.SetShareApp(30);
        Restart();
        Assert.DoesNotContain(Do("answer DECLINED"), l => l.StartsWith("share"));
        Assert.Equal(31, SettingData.GetShareApp());
        Restart();
        Assert.Empty(AndroidRateUsPopUp.open);
    }

    [Fact]
    public void RateAndSharePromptsAtTheSameStartAreAnsweredTopFirst()
    {
        Start(settings: () =>
        {
            SettingData.SetRateApp(20);
            SettingData.SetShareApp(30);
        });
        // Both prompts open at one start and the share prompt is answered first, while the rate
        // count stays 20 until its own prompt is answered.
        Assert.Contains(Do("answer REMIND"), l => l.StartsWith("share (twi): "));
        Assert.Equal((20, 31), (SettingData.GetRateApp(), SettingData.GetShareApp()));
        Do("answer RATED");
        Assert.Equal(30, SettingData.GetRateApp());
        Assert.Equal("no popup is open", Do("answer RATED")[0]);
    }

    [Fact]
    public void SettingsSavedAtTheEndAreSeenByTheNextStart()
    {
        string file = System.IO.Path.GetTempFileName();
        PlayerPrefs.DeleteAll();
        Launcher.Start(SystemLanguage.English, file);
        Do("tap BtnSetting", "tap SettingSound");
        // Save writes the prefs to the file before DeleteAll, so the second start on that file
        // finds sound 0 and advances the rate count from 1 to 2.
        PlayerPrefs.Save();
        PlayerPrefs.DeleteAll();
        Launcher.Start(SystemLanguage.English, file);
        Assert.Equal((0, 2), (SettingData.GetSound(), SettingData.GetRateApp()));
        System.IO.File.Delete(file);
    }
}
