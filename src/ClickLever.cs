using UnityEngine;

/// <summary>
/// Level select: shows its texts, stores the chosen level and the coins a served customer earns on
/// it, and loads the day, the speed contest, the card game or the tutorial.
/// </summary>
public class ClickLever : MonoBehaviour
{
    /// <summary>Coins earned in the current day, and the coins each served customer adds.</summary>
    public static int CoinPlay;
    public static int CoinUp;

    public UILabel lbstatuslever;
    public UILabel lbeasy;
    public UILabel lbnormal;
    public UILabel lbhard;
    public UILabel lbday;
    public UILabel lbnumday;
    public UILabel lbspeedcontest;
    public UILabel lbtonycard;

    void Start()
    {
        lbstatuslever.text = OneStartGame._txtstatuslever;
        lbeasy.text = OneStartGame._txteasy;
        lbnormal.text = OneStartGame._txtnormal;
        lbhard.text = OneStartGame._txthard;
        lbday.text = OneStartGame._txtDay;
        lbnumday.text = SettingData.GetDate() + "";
        lbspeedcontest.text = OneStartGame._txtspeedcontest;
        lbtonycard.text = OneStartGame._txtTonycard;
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void BtnEasy()
    {
        PlayLever("EASY", 1);
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void BtnNormal()
    {
        PlayLever("NORMAL", 2);
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void BtnHard()
    {
        PlayLever("HARD", 3);
    }

    /// <summary>
    /// The coins per customer match ClickToturial.ChangeNumCoin: 1, 2 or 3 by level.
    /// </summary>
    void PlayLever(string lever, int coinUp)
    {
        SettingData.SetLeverPlay(lever);
        CoinUp = coinUp;
        CoinPlay = 0;
        Application.LoadLevel("PLAY");
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void BtnSpeedContest()
    {
        Application.LoadLevel("SPEEDCONTEST");
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void BtnTonyCard()
    {
        Application.LoadLevel("TONYCARD");
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void BtnTutorial()
    {
        Application.LoadLevel("TUTORIAL");
    }
}
