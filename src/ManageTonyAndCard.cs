/*
 * Runs the card-matching round and owns the state InfoCard reads: the static numCheck, isClick and
 * numSet, which Start resets because statics outlive a scene reload. RandomCard deals values 0..3
 * to each row of four cards. InfoCard calls back into OffMess, ChangeAnimChar and GameOver as
 * cards are flipped, and GameOver reveals all cards, waits, then shows a result form whose reward
 * depends on numSet. GetCoinPlus pays the same reward that form shows.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ManageTonyAndCard : MonoSingleton<ManageTonyAndCard> {
	public GameObject Messa;
	public GameObject FormOver;
	public GameObject BtnPlusOver;
	public GameObject DefaulOver;
	public GameObject FormPause;
	public BoxCollider boxPause;
	public UILabel lbbtnback,lbmess;
	public UI2DSprite Char,CharOver,BgPlay;
	public Sprite[] listchar,listbg,listOver;
	public UILabel lbCoin,lbStatus,lbnumSet,lbnumCoinOver,lbbtnPlus;
	public ArrayList listCard1,listCard2;
	public InfoCard[] listInfoCard1;
	public InfoCard[] listInfoCard2;
	private int rdvt;
	/// <summary>
	/// 5 is the marker for no card waiting for a partner; card values are only 0..3.
	/// </summary>
	public static int numCheck=5;
	/// <summary>
	/// Gates card taps; it is cleared while a flip resolves or the pause form is up.
	/// </summary>
	public static bool isClick;
	/// <summary>
	/// Matched pairs so far; InfoCard ends the game on the match made once this has reached 3.
	/// </summary>
	public static int numSet;
	//-----Audio
	public AudioClip audiowin,audioover,audioGetcoin;
	public GameObject eff;
	public ParticleSystem effgetcoin;
	//--------------Share game--------------
	public Texture2D[] imgshare;
	/// <summary>
	/// Static counter that alternates interstitial ads across rounds, the same way as in the speed
	/// contest.
	/// </summary>
	public static int countAdsinterTonycard;
	// Use this for initialization
	void Start () {
		
		lbmess.text=OneStartGame._txtmessaCard;
		lbbtnback.text=OneStartGame._txtBack;
		
		numCheck=5;
		numSet=0;
		lbCoin.text=SettingData.GetCoin()+"";
		RandomCard();
		isClick=true;
		Changetbg();
		GameObject.Find("StartGame").GetComponent<OneStartGame>().RePlayMusicInDay(3);
	}
	/// <summary>
	/// Each row gets a shuffled copy of 0..3, one value per card, so every value appears once per
	/// row and a match needs one card from each row.
	/// </summary>
	public void RandomCard(){

		listCard1=new ArrayList();
		listCard2=new ArrayList();
		for(int i=0;i<4;i++){
			listCard1.Add(i);
			listCard2.Add(i);
		}
		for(int i=0;i<4;i++){
			 rdvt=Random.Range(0,listCard1.Count);
			listInfoCard1[i].SettingInfoCard((int)listCard1[rdvt]);
			listCard1.RemoveAt(rdvt);
		}
		for(int i=0;i<4;i++){
			 rdvt=Random.Range(0,listCard2.Count);
			listInfoCard2[i].SettingInfoCard((int)listCard2[rdvt]);
			listCard2.RemoveAt(rdvt);
		}
	}
	/// <summary>
	/// InfoCard passes 1 on a match and 2 on a miss. Whatever sprite is set, ResetChar puts
	/// listchar[0] back after 0.5 s; values outside 0..2 only trigger that reset.
	/// </summary>
	public void ChangeAnimChar(int numchar){
		switch(numchar){
		case 0:
			Char.sprite2D=listchar[0];
			break;
		case 1:
			Char.sprite2D=listchar[1];
			break;
		case 2:
			Char.sprite2D=listchar[2];
			break;
		}
		StartCoroutine(ResetChar());
	}
	
	/// <summary>
	/// Clearing isClick stops card taps while paused, and Replay sets it again.
	/// </summary>
	public void PauseClick(){
		OneStartGame.Instance.PauseMusic(0);
		boxPause.enabled=true;
		isClick=false;
		FormPause.SetActive(true);
	}
	public void Replay(){
		OneStartGame.Instance.PauseMusic(0.2f);
		boxPause.enabled=true;
		isClick=true;
		FormPause.SetActive(false);
	}
	public void ToLever(){
		Application.LoadLevel("LEVER");
	}
	IEnumerator ResetChar(){
		yield return new WaitForSeconds(0.5f);
		Char.sprite2D=listchar[0];
	}
	public void OffMess(){
		Messa.SetActive(false);
	}
	public void Continue(){
		Application.LoadLevel("LEVER");
	}
	public void ToHome(){
		Application.LoadLevel("MENU");
	}
	public void LeaderBoard(){
		GooglePlayManager.Instance.ShowLeaderBoardById(LeaderBoardGame.LEADERBOARD_ID_GAME);
	}
	public void ShareGame(){
		AndroidSocialGate.StartShareIntent(OneStartGame._txtTieleShareGame,OneStartGame._txtTieleShareGame+" " +
		                                   "\n #androidgames https://share.example/game #icecreamtony #gamepromo",imgshare[Random.Range(0,9)],"");
	}
	public void MoreGame(){
		Application.OpenURL("https://play.google.com/store/apps/developer?id=ixterio+Inc.");
	}
	/// <summary>
	/// Disables the pause button so the pause form cannot open over the result form, and resets
	/// numCheck before the cards are revealed.
	/// </summary>
	public void GameOver(){
		boxPause.enabled=false;
		numCheck=5;
		StartCoroutine(ShowForm());
	}
	public void GetCoinPlus(){
		
		ParticleSystem localeff=(ParticleSystem)Instantiate(effgetcoin);
		localeff.transform.parent=eff.transform;
		localeff.transform.localPosition=new Vector3(0,517f,0);
		localeff.transform.localScale=new Vector3(1,1,1);
		localeff.Play();
		BtnPlusOver.SetActive(false);
		// Rewards match those ShowForm displays: 1 set pays 50, 2 sets pay 70, any other count
		// pays 100. With 0 sets ShowForm hides this button.
		switch(numSet){
		case 1:
			SettingData.SetCoin(SettingData.GetCoin()+50);
			lbCoin.text=SettingData.GetCoin()+"";
			if(SettingData.GetSound()==1){
				NGUITools.PlaySound(audioGetcoin);
			}
			break;
		case 2:
			SettingData.SetCoin(SettingData.GetCoin()+70);
			lbCoin.text=SettingData.GetCoin()+"";
			if(SettingData.GetSound()==1){
				NGUITools.PlaySound(audioGetcoin);
			}
			break;
		default:
			SettingData.SetCoin(SettingData.GetCoin()+100);
			lbCoin.text=SettingData.GetCoin()+"";
			if(SettingData.GetSound()==1){
				NGUITools.PlaySound(audioGetcoin);
			}
			break;
		}
		
	}
	IEnumerator ShowForm(){
		// Reveals every card not yet flipped, since Replayanim skips cards whose collider is
		// already off, then waits 2 s so the reveal can play before the ad check and the result
		// form.
		for(int i=0;i<4;i++){
			listInfoCard1[i].Replayanim();
			listInfoCard2[i].Replayanim();
		}
		yield return new WaitForSeconds(2f);
		if(countAdsinterTonycard==1){
			countAdsinterTonycard=0;
			AndroidAdMobController.instance.ShowInterstitialAd();
		}else{
			countAdsinterTonycard++;
		}
		FormOver.SetActive(true);
		switch(numSet){
		case 0:
			CharOver.sprite2D=listOver[0];
			lbnumSet.text=0+"";
			lbnumCoinOver.text=0+"";
			BtnPlusOver.SetActive(false);
			lbStatus.text=OneStartGame._txtTonycard+"\n"+OneStartGame._txtovercard;
			if(SettingData.GetSound()==1){
				NGUITools.PlaySound(audioover);
			}
			break;
		case 1:
			lbnumSet.text=1+"set";
			lbnumCoinOver.text=50+"coin";
			lbbtnPlus.text="+50";
			if(SettingData.GetSound()==1){
				NGUITools.PlaySound(audiowin);
			}
			lbStatus.text=OneStartGame._txtTonycard+"\n"+OneStartGame._txtwincard;
			break;
		case 2:
			lbnumSet.text=2+"set";
			lbnumCoinOver.text=70+"coin";
			lbbtnPlus.text="+70";
			if(SettingData.GetSound()==1){
				NGUITools.PlaySound(audiowin);
			}
			lbStatus.text=OneStartGame._txtTonycard+"\n"+OneStartGame._txtwincard;
			break;
		// Reached with numSet 3, the highest value InfoCard leaves before ending the game.
		default:
			lbnumSet.text=4+"set";
			lbnumCoinOver.text=100+"coin";
			lbbtnPlus.text="+100";
			if(SettingData.GetSound()==1){
				NGUITools.PlaySound(audiowin);
			}
			lbStatus.text=OneStartGame._txtTonycard+"\n"+OneStartGame._txtwincard;
			break;
		}
	}
	/// <summary>
	/// Background chosen by SettingData.GetDateBG for values 0..3; any other value keeps the
	/// scene's sprite.
	/// </summary>
	void Changetbg(){
		switch(SettingData.GetDateBG()){
		case 0:
			BgPlay.sprite2D=listbg[0];
			break;
		case 1:
			BgPlay.sprite2D=listbg[1];
			break;
		case 2:
			BgPlay.sprite2D=listbg[2];
			break;
		case 3:
			BgPlay.sprite2D=listbg[3];
			break;
		}
	}
}
