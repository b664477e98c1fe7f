/*
 * Exercises the menu scene: the background, salesman, voice and music it shows from saved choices,
 * and the settings form that toggles music and sound and resets progress. It also covers the
 * review and help forms, the other menu buttons and the label language. Settings go through the
 * callback passed to Start so the menu reads them when it loads. Checks use label texts, shown
 * sprite descriptions and the output lines.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The menu, its settings, review and help forms, and its other buttons.</summary>
public class MenuTests : Play
{
    [Fact]
    public void MenuShowsSavedBackgroundAndSalesmanWithHisVoiceAndMusic()
    {
        Start(settings: () =>
        {
            SettingData.SetDateBG(2);
            SettingData.SetChooseSalesMan(3);
        });

        // DateBG 2 selects background ListBG2, and salesman 3 selects sprite listchar30 and voice
        // ListAudioChar3.
        Assert.Equal("bg 2d=ListBG2", Shown("bg"));
        Assert.Equal("anicharman 2d=listchar30", Shown("anicharman"));
        Assert.Contains("sound: ListAudioChar3", lines);
        Assert.Contains("music started: Audio/backmusic02 volume 0.2", lines);
    }

    [Fact]
    public void SettingsToggleMusicAndSoundResetTheGameAndOpenTheReview()
    {
        Start(settings: () =>
        {
            SettingData.SetDate(12);
            SettingData.SetDateBG(1);
            SettingData.SetDate1000(5);
        });
        Do("tap BtnSetting");
        Assert.Equal("Settings", Text("lbtitleSetting"));
        // The white-tagged part of the label marks the active choice, so this reads as music on.
        Assert.Equal("[FFFFFF]ON[-][520A0C]/OFF[-]", Text("lbMusic"));
        // The settings form hides the play button until the form is closed.
        Assert.Null(Shown("BtnPlay"));

        Assert.Contains("music stopped: Audio/backmusic01", Do("tap SettingMusic"));
        Assert.Equal(0, SettingData.GetMusic());
        Assert.Equal("[520A0C]ON/[-][FFFFFF]OFF[-]", Text("lbMusic"));
        Assert.Contains("music started: Audio/backmusic01 volume 0.2", Do("tap SettingMusic"));
        Assert.Equal(1, SettingData.GetMusic());

        Do("tap SettingSound");
        Assert.Equal(0, SettingData.GetSound());
        Assert.Equal("[520A0C]ON/[-][FFFFFF]OFF[-]", Text("lbSound"));

        Do("tap ResetGame");
        // ResetGame returns the date to 1 and zeroes DateBG and Date1000.
        Assert.Equal((1, 0, 0), (SettingData.GetDate(), SettingData.GetDateBG(), SettingData.GetDate1000()));

        Do("tap ReviewGame");
        Assert.Equal("If you enjoyed the game, please give us a short review.", Text("lbreviewcontent1"));
        Assert.Contains("URL opened: https://goo.gl/Example", Do("tap ReviewNow"));
        Do("tap ReviewLate");
        // ReviewLate closes both the review form and the settings form beneath it, bringing back
        // the play button.
        Assert.Null(Shown("FormReview"));
        Assert.Null(Shown("FormSetting"));
        Assert.NotNull(Shown("BtnPlay"));

        Do("tap BtnSetting", "tap BackSetting");
        Assert.NotNull(Shown("BtnPlay"));
    }

    [Fact]
    public void HelpLeaderboardMoreGamesAndPlay()
    {
        Start();
        Do("tap BtnHelp");
        Assert.Equal("Once the ice cream is finished, tap on the customers!", Text("lbcontenthelp2"));
        Assert.Equal("Back", Text("lbbackhelp"));
        Do("tap BackHelp");
        Assert.Null(Shown("FormHelp"));

        Assert.Contains("leaderboard shown: " + LeaderBoardGame.LEADERBOARD_ID_GAME, Do("tap BtnLeadetBoard"));
        Assert.Contains(Do("tap BtnMoreGame"), l => l.StartsWith("URL opened: https://play.google.com/store/apps/developer"));
        Assert.Contains("scene loaded: LEVER", Do("tap BtnPlay"));
    }

    [Fact]
    public void SavedNonZeroSettingsShowAsOnAndAreStoredAsOne()
    {
        Start(settings: () =>
        {
            SettingData.SetMusic(5);
            SettingData.SetSound(0);
        });
        Do("tap BtnSetting");
        // A stored music value of 5 shows as ON and is rewritten as 1 when the form opens, while
        // sound 0 stays 0.
        Assert.Equal("[FFFFFF]ON[-][520A0C]/OFF[-]", Text("lbMusic"));
        Assert.Equal(1, SettingData.GetMusic());
        Assert.Equal("[520A0C]ON/[-][FFFFFF]OFF[-]", Text("lbSound"));
        Assert.Equal(0, SettingData.GetSound());
    }

    [Fact]
    public void TextsFollowTheDeviceLanguage()
    {
        Start(SystemLanguage.Japanese);
        Do("tap BtnSetting");
        Assert.Equal("設定", Text("lbtitleSetting"));
        Assert.Equal("レビュー評価", Text("lbreview"));
        Do("tap BackSetting", "tap BtnHelp");
        Assert.Equal("遊び方", Text("lbtitlehelp"));

        Start(SystemLanguage.Spanish);
        Do("tap BtnHelp");
        // Spanish shows the English texts.
        Assert.Equal("How to Play", Text("lbtitlehelp"));
    }

    [Fact]
    public void FirstMenuLoadsBothTracksHalfASecondLaterAndLaterMenusPlayAtOnce()
    {
        Start();
        int started = lines.IndexOf("music started: Audio/backmusic01 volume 0.2");
        // The first menu starts music only after the scene load, from a track list whose second
        // entry is backmusic02.
        Assert.True(started > lines.IndexOf("scene loaded: MENU"));
        Assert.Equal("Audio/backmusic02", GameObject.Find("StartGame").GetComponent<OneStartGame>().listAudiobg[1].name);

        Do("tap BtnPlay");
        Engine.Print("back");
        Application.LoadLevel("MENU");
        Engine.Frame();
        Engine.Frame();
        // A later return to MENU plays backmusic01 within two frames, with no delay.
        Assert.Equal("music started: Audio/backmusic01 volume 0.2", lines.Last());
    }
}
