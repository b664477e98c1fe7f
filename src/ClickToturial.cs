/*
 * Sets up the level's counters at scene start and keeps them in static fields that Customtotu
 * reads: numCustomer decides when the day ends and comboScore sets how much score each served
 * customer adds. Customtotu calls ChangeNumCustomer and ChangeNumCoin each time a customer is
 * served. Pause and resume change timeScale, both colliders, the tween and the customer's isRun
 * together, so the two methods must stay mirror images.
 */
using UnityEngine;

public class ClickToturial : MonoSingleton<ClickToturial> {
	
	public UILabel lbCoin;
	public UILabel lbnumcus;
	public static int numCustomer;
	public static int numcoin;
	public GameObject effCoinEasy;
	public GameObject effCoinNormal;
	public GameObject effCoinHard;
	public GameObject FormPause;
	public BoxCollider btnPause;
	public BoxCollider btnMark;
	public Customtotu listScripCustomer;
	public TweenPosition people1;
	public static int comboScore;

	void Start () {
		// A date below 3 gives three customers and any later date gives four, e.g. date 2 -> 3 and
		// date 3 -> 4.
		if(SettingData.GetDate()<3){
			numCustomer = 3;
		}else {
			numCustomer = 4;
		}
		lbnumcus.text = numCustomer + string.Empty;
		//num coin
		numcoin = 0;
		SettingData.score = 0;
		lbCoin.text = numcoin + string.Empty;
		// An unmatched level string turns on no effect and leaves comboScore at the static value
		// it already had.
		switch (SettingData.GetLeverPlay())
		{
		case "EASY":
			 effCoinEasy.SetActive(true);
			 comboScore=1;
			break;
		case "NORMAL":
			 effCoinNormal.SetActive(true);
			 comboScore=2;
			break;
		case "HARD":
			 effCoinHard.SetActive(true);
			 comboScore=3;
			break;
		}
	}
	
	public void PauseClickGame() {
		btnPause.enabled = false;
		FormPause.SetActive(true);
		Time.timeScale = 0;
		SettingData.isclickPlay=false;
		listScripCustomer.isRun = false;
		people1.enabled=false;
		btnMark.enabled=false;
		
		OneStartGame.Instance.PauseMusic(0);
	}
	
	public void ReplayClick() {
		OneStartGame.Instance.PauseMusic(0.2f);
		btnPause.enabled = true;
		FormPause.SetActive(false);
		Time.timeScale = 1;
		SettingData.isclickPlay=true;
		listScripCustomer.isRun = true;
		people1.enabled=true;
		btnMark.enabled=true;
	}
	
	public void PauseToHome() {
		Time.timeScale = 1;
		Application.LoadLevel("Menu");
	}
	
	public void ChangeNumCustomer() {
		numCustomer--;
		// Zero shows OK, and Customtotu ends the day when it reads 0 after the customer has walked
		// out.
		if (numCustomer == 0)
		{
			lbnumcus.text = "OK";
		}else
		{
			lbnumcus.text = numCustomer + string.Empty;
		}
	}
	
	public void ChangeNumCoin() {
		switch (SettingData.GetLeverPlay())
		{
		case "EASY":
			numcoin++;
			break;
		case "NORMAL":
			numcoin+=2;
			break;
		case "HARD":
			numcoin+=3;
			break;
		}
		lbCoin.text = numcoin+string.Empty;
	}
}
