/*
 * Runs the speed contest round. Start resets the score, deals ingredient ids to the buttons
 * through CreatMap and builds the first random ice-cream tower with RDIce(1). Each RemoveItCream
 * call clears one tower layer and scores 10, and after the last layer it hands play to the other
 * tower by flipping isClickIce between 1 and 2 and starting that tower's slide-in animation.
 * isClickIceCase gates taps and is off while a tower moves, and pause and resume keep it in step
 * with the animations. ShowOver scores the run against the stored best, and GetCoinPlus pays the
 * bonus.
 */
using UnityEngine;
using System.Collections;

public class ManaSpeedContest : MonoSingleton<ManaSpeedContest> {
	public UI2DSprite charOver,BgPlay;
	public GameObject Pause,FormPause,FormDefaulOver,FormPlusOver,FormOver,BtnPlusOver,eff;
	public Animation animIce1,animIce2;
	public Transform vtice1,vtice2;
	public UILabel lbback1,lbback2,lbcoin,NumStart,lbTime,Lbnumpoint,lbPoitOver,lbStatus;
	public UI2DSprite[] listIce1;
	public UI2DSprite[] listIce2;
	public Sprite[] listbg;
	public Sprite[] listSPcup;
	public Sprite[] listSPcreamtop;
	public Sprite[] listSPTop;
	public Sprite[] ListOvetChar;
	private int num=3;
	public Transform fig;
	/// <summary>
	/// Y position of fig for each layer index; index 7 is also where fig is parked once a tower is
	/// cleared.
	/// </summary>
	private float[] postFig = new float[]{248,288,328,368,408,448,488,208};
	public InfoCaseIceSpeed[] listCup;
	public InfoCaseIceSpeed[] listCream;
	public InfoCaseIceSpeed[] listTop;
	public ArrayList ListChooseRdCup,ListChooseRdCream,ListChooseRdTop;
	public ArrayList ListRdIce1,ListRdIce2;
	private int rdIndex;
	private ArrayList dsCup,dscream,dstop;
	public int isClickIce,countClickIce,vtendice1,vtendice2;
	public bool isClickIceCase,isCountDownTime;
	private bool isIceMoving;
	/// <summary>
	/// Static, so it survives scene reloads; ShowOver uses it to show an interstitial on every
	/// second game over.
	/// </summary>
	public static int countAdsinterSpeedContest=0;
	private int NumPoint=0;
	public AudioClip audiowin,audiohightsocre,audioGetcoin;
	public AudioClip[] listaudiowin,listaudiohightsocre;
	public ParticleSystem effhight,effgetcoin;
	public float timeRemainings=100;
	//----- share ------
	public Texture2D[] imgshare;
	// Use this for initialization
	void Start () {

		lbback1.text=OneStartGame._txtBack;
		lbback2.text=OneStartGame._txtBack;
		lbcoin.text=SettingData.GetCoin()+"";
		NumPoint=0;
		CreatMap();
		Changetbg();
		ChangeAudio();
		
	}
	/// <summary>
	/// Only values 0..3 choose a background; any other value keeps the sprite set in the scene.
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
	/// <summary>
	/// Only salesman choices 0..6 swap the clips; any other value keeps the clips assigned in the
	/// scene.
	/// </summary>
	void ChangeAudio(){
		switch(SettingData.GetChooseSalesMan()){
		case 0:
			audiowin=listaudiowin[0];
			audiohightsocre=listaudiohightsocre[0];
			break;
		case 1:
			audiowin=listaudiowin[1];
			audiohightsocre=listaudiohightsocre[1];
			break;
		case 2:
			audiowin=listaudiowin[2];
			audiohightsocre=listaudiohightsocre[2];
			break;
		case 3:
			audiowin=listaudiowin[3];
			audiohightsocre=listaudiohightsocre[3];
			break;
		case 4:
			audiowin=listaudiowin[4];
			audiohightsocre=listaudiohightsocre[4];
			break;
		case 5:
			audiowin=listaudiowin[5];
			audiohightsocre=listaudiohightsocre[5];
			break;
		case 6:
			audiowin=listaudiowin[6];
			audiohightsocre=listaudiohightsocre[6];
			break;
		}
	}
	/// <summary>
	/// num starts at 3, so successive calls show 2, then 1, then 0.
	/// </summary>
	public void changeNumberStart(){
		num=num-1;
		NumStart.text=num+"";
	}
	/// <summary>
	/// Cup and top pools hold ids 0..9 and the cream pool 0..29. Each loop draws without
	/// replacement, so the 5 cups, 20 creams and 5 tops each get distinct ids. The ListChooseRd
	/// lists that RDIce picks from are recreated here before RDIce(1) runs.
	/// </summary>
	void CreatMap(){
		dsCup=new ArrayList();
		dscream=new ArrayList();
		dstop=new ArrayList();
		ListChooseRdCup=new ArrayList();
		ListChooseRdCream=new ArrayList();
		ListChooseRdTop=new ArrayList();
		for(int i=0;i<30;i++){
			if(i<10){
				dsCup.Add(i);
				dstop.Add(i);
			}
			dscream.Add(i);
		}
		for(int j=0;j<5;j++){
			rdIndex=Random.Range(0,dsCup.Count);
			listCup[j].SettingCaseIce((int)dsCup[rdIndex]);
			dsCup.RemoveAt(rdIndex);
		}
		for(int j=0;j<20;j++){
			rdIndex=Random.Range(0,dscream.Count);
			listCream[j].SettingCaseIce((int)dscream[rdIndex]);
			dscream.RemoveAt(rdIndex);
		}
		for(int j=0;j<5;j++){
			rdIndex=Random.Range(0,dstop.Count);
			listTop[j].SettingCaseIce((int)dstop[rdIndex]);
			dstop.RemoveAt(rdIndex);
		}

		RDIce(1);
	}
	/// <summary>
	/// ice is the tower (1 or 2) and icream the tapped layer. Each call clears that layer's sprite,
	/// moves fig to its height and adds 10 points. A tower of 5 entries therefore gives 50 points
	/// and switches on the fifth call, when countClickIce equals ListRdIce1.Count.
	/// </summary>
	public void RemoveItCream(int ice, int icream){
		switch(ice){
		case 1:
			listIce1[icream].sprite2D=null;
			fig.localPosition=new Vector3(75f,postFig[icream],0f);
			
			countClickIce++;
			print("countClick:"+countClickIce);
			NumPoint+=10;
			Lbnumpoint.text=NumPoint+"";
			// On the last layer: park and hide fig, block taps, point isClickIce at the other
			// tower and zero the counter so the next tower counts from 0, then move the cleared
			// tower aside to x 299.
			if(countClickIce>=ListRdIce1.Count){
				
				fig.localPosition=new Vector3(75f,postFig[7],0f);
				fig.gameObject.SetActive(false);
				isClickIceCase=false;
				isClickIce=2;
				countClickIce=0;
				animIce2.Play("AnimIceSpeed");
				vtice1.localPosition=new Vector3(299f,0f,0f);
			}
			break;
		case 2:
			listIce2[icream].sprite2D=null;
			fig.localPosition=new Vector3(75f,postFig[icream],0f);
			countClickIce++;
			print("countClick:"+countClickIce);
			NumPoint+=10;
			Lbnumpoint.text=NumPoint+"";
			if(countClickIce>=ListRdIce2.Count){
				fig.localPosition=new Vector3(75f,postFig[7],0f);
				fig.gameObject.SetActive(false);
				isClickIceCase=false;
				isClickIce=1;
				countClickIce=0;
				animIce1.Play("AnimIceSpeed");
				vtice2.localPosition=new Vector3(299f,0f,0f);
			}
			break;
		}
	}
	/// <summary>
	/// Builds a tower: a cup at index 0, then rd layers, the last a top and the rest creams. rd
	/// comes from the integer Random.Range(2,8), so it is 2..7 and towers have 3..8 entries; e.g.
	/// rd 3 yields cup, cream, cream, top. vtendice holds the top's index, Count-1.
	/// </summary>
	public void RDIce(int isice){
		switch(isice){
		case 1:
			ListRdIce1=new ArrayList();
			ListRdIce1.Add(ListChooseRdCup[Random.Range(0,ListChooseRdCup.Count)]);
			int rd=Random.Range(2,8);
			for(int i=0;i<rd;i++){
				int local=Random.Range(0,ListChooseRdCream.Count);
				if(i==rd-1){
					local=Random.Range(0,ListChooseRdTop.Count);
					ListRdIce1.Add(ListChooseRdTop[local]);
				}else{
					ListRdIce1.Add(ListChooseRdCream[local]);
				}
			}
			string str=null;
			vtendice1=ListRdIce1.Count-1;
			// Position decides the sprite table: index 0 reads listSPcup, the last index listSPTop
			// and the others listSPcreamtop, each indexed by the stored id.
			for(int i=0;i<ListRdIce1.Count;i++){
				if(i==0){
					listIce1[i].sprite2D=listSPcup[(int)ListRdIce1[i]];
				}else if(i==ListRdIce1.Count-1){
					listIce1[i].sprite2D=listSPTop[(int)ListRdIce1[i]];
				}else{
				listIce1[i].sprite2D=listSPcreamtop[(int)ListRdIce1[i]];
				}
				// str only builds the debug line printed below.
				str=str+"_"+ListRdIce1[i];
			}
			print(rd+"_"+str);
			break;
		case 2:
			ListRdIce2=new ArrayList();
			ListRdIce2.Add(ListChooseRdCup[Random.Range(0,ListChooseRdCup.Count)]);
			 rd=Random.Range(2,8);
			for(int i=0;i<rd;i++){
				int local=Random.Range(0,ListChooseRdCream.Count);
				
				if(i==rd-1){
					local=Random.Range(0,ListChooseRdTop.Count);
					ListRdIce2.Add(ListChooseRdTop[local]);
				}else{
					ListRdIce2.Add(ListChooseRdCream[local]);
				}
			}
			vtendice2=ListRdIce2.Count-1;
			for(int i=0;i<ListRdIce2.Count;i++){
				if(i==0){
					listIce2[i].sprite2D=listSPcup[(int)ListRdIce2[i]];
				}else if(i==ListRdIce2.Count-1){
					listIce2[i].sprite2D=listSPTop[(int)ListRdIce2[i]];
				}else{
				listIce2[i].sprite2D=listSPcreamtop[(int)ListRdIce2[i]];
				}
			}
			break;
		}
		
	}
	/// <summary>
	/// timeScale 0 freezes scaled time. isIceMoving records that taps were off, meaning a tower was
	/// still sliding in, and is set before isClickIceCase is cleared so nothing can be tapped under
	/// the pause form.
	/// </summary>
	public void PauseClick(){
		Pause.GetComponent<BoxCollider>().enabled=false;
		Time.timeScale=0;
		isIceMoving=!isClickIceCase;
		animIce1.Stop("AnimIceSpeed");
		animIce2.Stop("AnimIceSpeed");
		isClickIceCase=false;
		FormPause.SetActive(true);
		OneStartGame.Instance.PauseMusic(0f);
	}
	public void RePlayClick(){
		OneStartGame.Instance.PauseMusic(0.2f);
		Pause.GetComponent<BoxCollider>().enabled=true;
		FormPause.SetActive(false);
		Time.timeScale=1;
		// A tower stopped on its way in starts again, and its ReloadIce allows taps.
		if(isIceMoving){
			(isClickIce==1?animIce1:animIce2).Play("AnimIceSpeed");
		}else{
			isClickIceCase=true;
		}
	}
	/// <summary>
	/// timeScale is global and persists across loads, so it is put back to 1 before leaving from
	/// the pause form; otherwise the next scene would start frozen.
	/// </summary>
	public void ToGomeClick(){
		Time.timeScale=1;
		Application.LoadLevel("LEVER");
	}
	
	public void LeaderBoard(){
		GooglePlayManager.Instance.ShowLeaderBoardById(LeaderBoardGame.LEADERBOARD_ID_SPEEDCONTEST);
	}
	public void ShareGame(){
		// Random.Range(0,9) gives an index of 0..8, so imgshare needs at least nine images.
		AndroidSocialGate.StartShareIntent(OneStartGame._txtTieleShareGame+" Speed Contest","" +
		                                   OneStartGame._txtTieleShareGame+" Speed Contest" +
		                                   " \n Score: "+SettingData.GetTotalScoreSpeedContest()+
		                                   "\n#androidgames https://share.example/game #icecreamtony #gamepromo",imgshare[Random.Range(0,9)],"");
	}
	public void MoreGame(){
		Application.OpenURL("https://play.google.com/store/apps/developer?id=ixterio+Inc.");
	}
	public void BackToLever(){
		Application.LoadLevel("LEVER");
	}
	public void ShowOver(){
		// The counter goes 0 to 1 with no ad, then 1 back to 0 with an interstitial, so an ad
		// shows every second round.
		if(countAdsinterSpeedContest==1){
			countAdsinterSpeedContest=0;
			AndroidAdMobController.instance.ShowInterstitialAd();
		}else{
			countAdsinterSpeedContest++;
		}
		fig.gameObject.SetActive(false);
		Pause.SetActive(false);
		lbPoitOver.text=NumPoint+"";
		// Only a strictly higher score counts as a record. It is then stored, submitted to the
		// leaderboard and shown on the plus form with the coin button; a tie or a lower score
		// shows the default form.
		if(NumPoint>SettingData.GetTotalScoreSpeedContest()){
			if(SettingData.GetSound()==1){
				NGUITools.PlaySound(audiohightsocre);
			}
			SettingData.SetTotalScoreSpeedContest(NumPoint);
			FormDefaulOver.SetActive(false);
			FormPlusOver.SetActive(true);
			charOver.sprite2D=ListOvetChar[1];
			lbStatus.text=OneStartGame._txtspeedcontest+"\n"+OneStartGame._txtnewrecord;
			GooglePlayManager.Instance.SubmitScoreById(LeaderBoardGame.LEADERBOARD_ID_SPEEDCONTEST,SettingData.GetTotalScoreSpeedContest());
		}else{
			if(SettingData.GetSound()==1){
				NGUITools.PlaySound(audiowin);
			}
			FormDefaulOver.SetActive(true);
			FormPlusOver.SetActive(false);
			charOver.sprite2D=ListOvetChar[0];
			lbStatus.text=OneStartGame._txtspeedcontest+"\n"+OneStartGame._txtwin;
		}
		FormOver.SetActive(true);
	}
	/// <summary>
	/// Adds a flat 50 coins and hides BtnPlusOver so the button cannot be pressed again on this
	/// result screen.
	/// </summary>
	public void GetCoinPlus(){
		
		ParticleSystem localeff=(ParticleSystem)Instantiate(effgetcoin);
		localeff.transform.parent=eff.transform;
		localeff.transform.localPosition=new Vector3(0,517f,0);
		localeff.transform.localScale=new Vector3(1,1,1);
		localeff.Play();
		BtnPlusOver.SetActive(false);
		SettingData.SetCoin(SettingData.GetCoin()+50);
		lbcoin.text=SettingData.GetCoin()+"";
		if(SettingData.GetSound()==1){
			NGUITools.PlaySound(audioGetcoin);
		}
	}
}
