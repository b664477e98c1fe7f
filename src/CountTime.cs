/*
 * Counts timeRemainings down each frame while the static isCountDownTime is set; at zero it blocks
 * box clicks, hides both ice groups, shows the game-over screen and submits the total score.
 */
using UnityEngine;

public class CountTime : MonoBehaviour 
{

    public UILabel lbtime;
    public float timeRemainings = 10;
    public static bool isCountDownTime;//時間
    public Animation GRice1;
    public Animation GRice2;
	
	void Start ()
    {
        isCountDownTime = false;
	}
	
	void Update () 
    {
        if (isCountDownTime) {
            timeRemainings -= Time.deltaTime;
            var totalSeconds = string.Format("{0:0.00}", timeRemainings);
            if (timeRemainings < 0) {
                isCountDownTime = false;
                // Pins the label at zero instead of showing a negative time.
                totalSeconds = "0,00";
                MonoSingleton<ManaSpeedContest>.Instance.isClickIceCase = false;
                GRice1.gameObject.SetActive(false);
                GRice2.gameObject.SetActive(false);
                MonoSingleton<ManaSpeedContest>.Instance.ShowOver();
                //Write Leader Board đồng hồ
                GooglePlayManager.Instance.SubmitScoreById(LeaderBoardGame.LEADERBOARD_ID_GAME, SettingData.GetTotalScore());
            }
            // The value is formatted to two decimals, with a dot swapped for a comma: 3.456 shows
            // as 3,46.
            lbtime.text = totalSeconds.Replace('.',',');
        }
    }
}
