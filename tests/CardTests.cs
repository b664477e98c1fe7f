/*
 * Drives the card game through the shared Play harness. Each test starts the app with a language
 * and a pre-start settings callback, then taps from the menu into the card scene. It taps cards by
 * object name and checks sprites, labels, stored coins and the output lines that Do returns or
 * that collect in lines. Cards is rebuilt on every read, so Pair and Mismatch pick cards by their
 * sprites at that moment. StartCards zeroes the static ad counter so each test counts games from
 * its own start.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The card game.</summary>
public class CardTests : Play
{
    /// <summary>
    /// Each row holds every face 0 to 3 once, so for one face First finds the row-one card and Last
    /// the row-two card.
    /// </summary>
    InfoCard[] Cards => ManageTonyAndCard.Instance.listInfoCard1.Concat(ManageTonyAndCard.Instance.listInfoCard2).ToArray();

    /// <summary>
    /// Zeroing countAdsinterTonycard after Start makes the interstitial depend only on the games
    /// played in this test.
    /// </summary>
    void StartCards(SystemLanguage language = SystemLanguage.English, System.Action settings = null)
    {
        Start(language, settings);
        ManageTonyAndCard.countAdsinterTonycard = 0;
        Do("tap BtnPlay", "tap BtnTonyCard");
    }

    /// <summary>Turns both cards of a face, each to the end of its check.</summary>
    void Pair(int face)
    {
        // The wait after each tap lets the first card finish turning before the second is tapped;
        // a tap during a turn is dropped.
        foreach (InfoCard card in Cards.Where(c => c.numcard == face)) Do("tap " + card.name, "wait 0.5");
    }

    void Mismatch()
    {
        // Cards still showing spCard are face down, so this picks two unturned cards of different
        // faces whose check must fail.
        InfoCard first = Cards.First(c => c.spCard.spriteName == "spCard");
        InfoCard other = Cards.First(c => c.spCard.spriteName == "spCard" && c.numcard != first.numcard);
        Do("tap " + first.name, "wait 0.5", "tap " + other.name, "wait 0.5");
    }

    [Fact]
    public void FindingAllFourPairsWinsFourSetsAndAHundredCoins()
    {
        // SetCoin runs before the scene starts, so the 100-coin bonus lands on 7 and gives the 107
        // checked after GetCoinPlus.
        StartCards(SystemLanguage.French, () => SettingData.SetCoin(7));
        Assert.Equal("Vous choisissez les cartes de la même image!", Text("lbmess"));
        Assert.Contains("music started: listAudiobg3 volume 0.2", lines);

        InfoCard first = Cards.First(c => c.numcard == 2);
        Do("tap " + first.name, "wait 0.5");
        // Face n shows sprite tc_card0 followed by n+1, so face 2 shows tc_card03; the same
        // mapping is checked for every card after a mismatch.
        Assert.Equal("tc_card03", first.spCard.spriteName);
        Assert.Null(Shown("Messa"));
        Do("tap " + Cards.Last(c => c.numcard == 2).name, "wait 0.5");
        // numSet is static and counts matched pairs; each card of a matched pair also gets a
        // particle system in its children.
        Assert.Equal(1, ManageTonyAndCard.numSet);
        Assert.All(Cards.Where(c => c.numcard == 2), c => Assert.NotNull(c.gameObject.GetComponentInChildren<ParticleSystem>()));

        Pair(0);
        Pair(1);
        Pair(3);
        Do("wait 2");
        // Four sets pay 100, against 50 for one set and 70 for two in the bonus test.
        Assert.Equal(("4set", "100coin", "+100"), (Text("lbnumSet"), Text("lbnumCoinOver"), Text("lbbtnPlus")));
        Assert.Equal("Jeu de carte avec Tony\nFélicitations!", Text("lbStatus"));
        Do("tap GetCoinPlus");
        Assert.Equal((107, "107"), (SettingData.GetCoin(), Text("lbCoin")));
        // A second tap finds the bonus button hidden, so the coins are added only once.
        Assert.Equal("GetCoinPlus is not shown", Do("tap GetCoinPlus")[0]);
        Assert.Contains("scene loaded: LEVER", Do("tap Continue"));
    }

    [Fact]
    public void EachRowIsAShuffleOfTheFourFaces()
    {
        StartCards();
        Assert.Equal(new[] { 0, 1, 2, 3 }, ManageTonyAndCard.Instance.listInfoCard1.Select(c => c.numcard).OrderBy(n => n));
        Assert.Equal(new[] { 0, 1, 2, 3 }, ManageTonyAndCard.Instance.listInfoCard2.Select(c => c.numcard).OrderBy(n => n));
    }

    [Fact]
    public void AMismatchEndsTheGameAndTurnsTheRestFaceUp()
    {
        StartCards();
        Pair(1);
        Mismatch();
        // The pause button's box is disabled right after a mismatch, so the game cannot be paused
        // while it ends.
        Assert.False(ManageTonyAndCard.Instance.boxPause.enabled);
        Do("wait 2");
        // After the wait, every card shows its face sprite, including those never tapped.
        Assert.All(Cards, c => Assert.Equal("tc_card0" + (c.numcard + 1), c.spCard.spriteName));
        Assert.Equal(("1set", "50coin"), (Text("lbnumSet"), Text("lbnumCoinOver")));
        Assert.Contains("sound: audiofalse", lines);
    }

    [Fact]
    public void TheBonusIsFiftyOrSeventyCoinsAndNoneWithoutASet()
    {
        // The expected totals are the bonus alone, so each StartCards must begin from zero stored
        // coins.
        foreach (var (sets, coins) in new[] { (1, 50), (2, 70) })
        {
            StartCards();
            for (int face = 0; face < sets; face++) Pair(face);
            Mismatch();
            Do("wait 2", "tap GetCoinPlus");
            Assert.Equal(coins, SettingData.GetCoin());
        }
        StartCards();
        Mismatch();
        Do("wait 2");
        // With no pair found, both labels read 0 and the bonus button never appears.
        Assert.Equal(("0", "0"), (Text("lbnumSet"), Text("lbnumCoinOver")));
        Assert.Null(Shown("GetCoinPlus"));
    }

    [Fact]
    public void OnlyOneCardTurnsAtATimeAndPauseBlocksTaps()
    {
        StartCards();
        InfoCard first = Cards[0];
        InfoCard[] cards = { first, Cards.Last(c => c.numcard == first.numcard) };
        // Both taps come before any wait, so the second lands while the first card is still
        // turning and is ignored.
        Do("tap " + cards[0].name, "tap " + cards[1].name, "wait 0.5");
        Assert.Equal("spCard", cards[1].spCard.spriteName);

        // While paused the card tap is ignored; after Replay the same tap turns it and completes
        // the pair.
        Do("tap PauseClick", "tap " + cards[1].name, "wait 0.5");
        Assert.Equal("spCard", cards[1].spCard.spriteName);
        Do("tap Replay", "tap " + cards[1].name, "wait 0.5");
        Assert.NotEqual("spCard", cards[1].spCard.spriteName);
        Assert.Equal(1, ManageTonyAndCard.numSet);
        Do("tap PauseClick");
        Assert.Contains("scene loaded: LEVER", Do("tap ToLever"));
    }

    [Fact]
    public void ResultButtonsAndAnInterstitialEverySecondGame()
    {
        StartCards();
        Mismatch();
        Assert.DoesNotContain("interstitial ad shown", Do("wait 2"));
        Assert.Contains(Do("tap ShareGame"), l => l.StartsWith("share () with image imgshare"));
        Assert.Contains("leaderboard shown: " + LeaderBoardGame.LEADERBOARD_ID_GAME, Do("tap LeaderBoard"));
        Assert.Contains(Do("tap MoreGame"), l => l.StartsWith("URL opened: "));
        // Continue returns to level select and BtnTonyCard opens a second game without a new
        // Start, so the ad counter is kept and the ad shows this time.
        Do("tap Continue", "tap BtnTonyCard");
        Mismatch();
        Assert.Contains("interstitial ad shown", Do("wait 2"));
        Assert.Contains("scene loaded: MENU", Do("tap ToHome"));
    }
}
