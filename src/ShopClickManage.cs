/*
 * Drives the results screen shown after a play session and the coin shop reached from it, building
 * on progress stored in SettingData and on static text held by OneStartGame. Start runs a fixed
 * sequence: it loads localized text once, selects the current salesman's art and sounds, and
 * computes the cheapest unowned price that decides whether the shop button appears. It then fills
 * the result panel for the static IsOver code and instantiates one row per cream, cup, topping and
 * character item. Each category list reveals its rows in tiers, opening the next group only after
 * every item of the earlier groups is owned. Opening a category records the coin balance, and
 * returning to the shop compares against it to detect a purchase.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

/// <summary>
/// Shop and results controller. It relies on Start, Instantiate and print, so it runs as a scene
/// component, and its public fields are references set on that component.
/// </summary>
public class ShopClickManage : MonoSingleton<ShopClickManage> {

	/// <summary>
	/// The shop clerk object. ShowFormShop gives its UI2DSpriteAnimation the listanimshopstart
	/// frames, and BackChilrenToShop swaps in listanimshop after a purchase. Both also enable its
	/// TweenRotation.
	/// </summary>
	public GameObject Charsalesshop;
	/// <summary>
	/// Reward button on the results panel. PlusOver's ad callback hides it once the ad finishes, so
	/// the same reward cannot be claimed again while this scene is loaded.
	/// </summary>
	public GameObject btnplustcoin;
	/// <summary>
	/// Header strip that is active only while one of the category lists (case, cream, cup, topping,
	/// character) is open.
	/// </summary>
	public GameObject TopbgChilitem;
	public UIGrid grGroupItemCream;
	public UIGrid grGroupItemCup;
	public UIGrid grGroupItemTopping;
	public UIGrid grGroupItemSales;

	/// <summary>
	/// Parent transforms for the rows built by the SetvalueItem* methods. Each row is placed 109.41
	/// units below the one before it, so row i sits at y = -109.41 * i.
	/// </summary>
	public Transform GroupItemCream;
	public Transform GroupItemCup;
	public Transform GroupItemCTopping;
	public Transform GroupItemCharSales;

	/// <summary>
	/// Prices for the 30 cream items, indexed like SettingData.GetIceCream() and
	/// OneStartGame.listtxtCream. A row shows this price only while its ownership entry is 0.
	/// GetMinCoin also reads it, so an unowned item with price 0 (indices 0 and 1) drives the
	/// minimum price to 0.
	/// </summary>
	private int[] listCostCream = {0,
		0,
		100,
		100,
		200,
		200,			
		200,			
		200,
		300,
		300,			
		300,			
		300,
		400,
		400,			
		400,			
		400,
		500,
		500,			
		500,			
		500,
		600,
		600,			
		600,			
		700,
		700,			
		800,
		800,
		900,
		900,
		1000
	};
	/// <summary>
	/// Prices for the 10 cup items, indexed like SettingData.GetIceCup(). The row builder,
	/// ResetListCup and GetMinCoin all read entries 0..9.
	/// </summary>
	private int[] listCostCup = {0,
		100,			
		200,
		200,			
		300,
		300,
		500,
		500,
		700,
		1000
	};
	/// <summary>
	/// Prices for the 10 topping items, indexed like SettingData.GetIceTopping(). Entries 0..9 are
	/// read by the row builder, ResetListTopping and GetMinCoin.
	/// </summary>
	private int[] listCostTopping = {0,
		100,			
		200,
		200,			
		300,
		300,
		500,
		500,
		700,
		1000
	};
	/// <summary>
	/// Prices for the 7 characters, indexed like SettingData.GetMan(). Its length must match the 7
	/// rows that SetvalueItemMan creates.
	/// </summary>
	private int[] listCostChar = {0,
		500,			
		1000,
		2000,			
		3000,
		5000,
		7000
	};
	private int isclickBack;

	/// <summary>
	/// Parent for the particle effects instantiated by ShowOver and PlusOver. Each effect is placed
	/// at local y 434 with unit scale.
	/// </summary>
	public GameObject eff;
	/// <summary>
	/// Shop entry button. ShowOver and BackToOver activate it only when the coin balance is at
	/// least SettingData.GetCoinMinBuyIt(), the value that GetMinCoin stores.
	/// </summary>
	public GameObject BtnShop;

	//item creat
	public GameObject[] _listItemCreat = new GameObject[30];

	public GameObject ItemCream;
	/// <summary>
	/// Row components that match _listItemCreat. The array is created in SetvalueItemCream and
	/// stays null until then, so ResetListCream needs that method to have run first.
	/// </summary>
	private ItemCream[] ListItemCream;

	//item cup
	public GameObject[] _listItemCreatCup = new GameObject[10];
	
	public GameObject ItemCup;
	/// <summary>
	/// Cup row components, created in SetvalueItemCup and refreshed by ResetListCup.
	/// </summary>
	private ItemCup[] ListItemCup;

	//item Topping
	public GameObject[] _listItemCreatTopping = new GameObject[10];
	
	public GameObject ItemTopping;
	/// <summary>
	/// Topping row components, created in SetvalueItemTopping and refreshed by ResetListTopping.
	/// </summary>
	private ItemTopping[] ListItemTopping;

	//item
	public GameObject[] _listItemCreatChar = new GameObject[7];
	
	public GameObject ItemChar;
	/// <summary>
	/// Character row components, created in SetvalueItemMan and refreshed by ResetListMan.
	/// </summary>
	private ItemCharSales[] ListItemCharsale;


	/// <summary>
	/// Character category button. CheckListItemShop sets its normal sprite to gray when the day
	/// count is below 30.
	/// </summary>
	public UIButton uiBtnChar;
	
	/// <summary>
	/// Icon in the category header. Each Show* method sets its sprite name to the open category.
	/// </summary>
	public UISprite IconForm;
	public UISprite spCharDay;
	
	
	/// <summary>
	/// Shop panel. It is toggled against FormOver so that only one of the two is active after
	/// ShowFormShop or BackToOver.
	/// </summary>
	public GameObject Formshop;
	public GameObject FormOver;
	/// <summary>
	/// Container for the category lists. It is active while a category is open and hidden by
	/// BackChilrenToShop.
	/// </summary>
	public GameObject formchilrenShop;
	//list shop
	public GameObject CaseShop;
	/// <summary>
	/// Results layouts. ShowOver activates FormDefaul for codes 1 and 2 and FormPlus, which shows a
	/// coin reward, for codes 3, 4 and 5.
	/// </summary>
	public GameObject FormDefaul;
	public GameObject FormPlus;
	public GameObject CreamShop;
	public GameObject CupShop;
	public GameObject ToppingShop;
	public GameObject CharSales;
	
	//list item 
	public GameObject[] ListItem;
	public UISprite[] ListIconItem;
	public UILabel[] ListNumCoinItem;
	public UILabel[] ListNameItem;
	//
	public UILabel lbbtnreplayplus;
	public UILabel lbbtnreplay;
	public UILabel lbnameday;
	public UILabel lbcontinue;
	public UILabel lbCoin;
	
	//lb over
	public UILabel lbDayOver;
	public UILabel lbScoreOver;
	public UILabel lbTotalScoreOver;
	public UILabel lbStatusOver;
	public UILabel lbnumGetCoinOver;
	//
	public UILabel lbCharDay;
	public UILabel lbShopnamecase;
	public UILabel lbshopnamecream;
	public UILabel lbshopCup;
	public UILabel lbshoptopping;
	public UILabel lbshopchar;
	public UILabel lbmessshop;
	public UILabel lbbackshop;
	public UILabel lbbackchilshop;

	//image Over

	public UI2DSpriteAnimation CharOver;
	/// <summary>
	/// Active frame sets chosen by ChangeAnimOver from the per-salesman variants below. 01 is used
	/// for codes 1 and 3, 02 for codes 4 and 5, and 03 for code 2.
	/// </summary>
	public Sprite[] listCharOver01;
	public Sprite[] listCharOver02;
	public Sprite[] listCharOver03;
	/// <summary>
	/// Per-salesman variants of the first frame set. The suffixes _01.._07 match salesman indices
	/// 0..6 in ChangeAnimOver.
	/// </summary>
	public Sprite[] listCharOver01_01;
	public Sprite[] listCharOver01_02;
	public Sprite[] listCharOver01_03;
	public Sprite[] listCharOver01_04;
	public Sprite[] listCharOver01_05;
	public Sprite[] listCharOver01_06;
	public Sprite[] listCharOver01_07;
//
	public Sprite[] listCharOver02_01;
	public Sprite[] listCharOver02_02;
	public Sprite[] listCharOver02_03;
	public Sprite[] listCharOver02_04;
	public Sprite[] listCharOver02_05;
	public Sprite[] listCharOver02_06;
	public Sprite[] listCharOver02_07;
//
	public Sprite[] listCharOver03_01;
	public Sprite[] listCharOver03_02;
	public Sprite[] listCharOver03_03;
	public Sprite[] listCharOver03_04;
	public Sprite[] listCharOver03_05;
	public Sprite[] listCharOver03_06;
	public Sprite[] listCharOver03_07;

	//image shop anim
	public Sprite[] listanimshop;
	public Sprite[] listanimshopstart;


	//shopcase
	public ItemCase []listCasecup;
	public ItemCase []listCaseCream;
	public ItemCase []listCaseTopping;

	//
	public AudioClip audiowin;
	public AudioClip audioOver;
	public AudioClip audiohightsocre;
	public AudioClip AudioGetCoin;
	public AudioClip audioCoinPlus;

	public AudioClip audiostartShop;
	public AudioClip audiothankshop;

	/// <summary>
	/// Sound variants, one per salesman. ChangeAnimOver reads indices 0..6, so each array needs 7
	/// entries.
	/// </summary>
	public AudioClip[] listaudiowin;
	public AudioClip[] listaudioOver;
	public AudioClip[] listaudiohightsocre;
	
	/// <summary>
	/// Music controller found on the "StartGame" object in Start. BackToOver and ShowFormShop call
	/// it, so they rely on Start having run first.
	/// </summary>
	private OneStartGame audiobg;

	/// <summary>
	/// Particle templates. Each use instantiates a new copy under eff instead of playing the
	/// template itself.
	/// </summary>
	public ParticleSystem effhightscore;
	public ParticleSystem effGetcoin;

	/// <summary>
	/// Coin balance recorded when a category list opens. BackChilrenToShop treats a lower current
	/// balance as a purchase.
	/// </summary>
	private int coincheckShop;

	/// <summary>
	/// Static counter that persists across scene loads. Start shows an interstitial on every third
	/// load: starting from 0, loads one and two raise it to 1 and 2, and load three sees 2, resets
	/// it to 0 and shows the ad.
	/// </summary>
	public static int countAdsinters = 0;

	/// <summary>
	/// Images for ShareGame. Random.Range(0, 9) with int arguments excludes 9, so indices 0..8 are
	/// used and the array needs at least 9 entries.
	/// </summary>
	public Texture2D[] imgshare;

	/// <summary>
	/// Scroll panels that the CheckListItem* methods move with SpringPanel.Begin toward a y target
	/// that grows as more rows are revealed.
	/// </summary>
	public Transform grListCream;
	public Transform grListCup;
	public Transform grListtopping;
	public Transform grListchar;

	void Start () {

		// Checks the day achievement as soon as the scene starts. ShowOver below may request the
		// same unlock again for codes 1, 4 and 5.
		checkAchievenment ();
		// Must come before anything that plays music, because BackToOver and ShowFormShop
		// dereference audiobg.
		audiobg = GameObject.Find ("StartGame").GetComponent<OneStartGame> ();

		// The static flag makes the localized strings load once per process. Clearing it first
		// stops later loads of this scene from rebuilding them. LoadtextShop has to finish before
		// the row builders below read OneStartGame.listtxt*.
		if (OneStartGame.onloadTextShop) {
			OneStartGame.onloadTextShop = false;
			LoadtextShop ();
		}

		// Runs before ShowOver because ShowOver plays audiowin and the related sounds and assigns
		// listCharOver* frames, and those are only set for the current salesman here.
		ChangeAnimOver ();
		// Stores the cheapest unowned price before ShowOver compares the coin balance against it
		// to show or hide BtnShop.
		GetMinCoin ();
		ShowOver (IsOver);
		// Sets the character category label and bar before the rows are built. Below day 30 this
		// writes the countdown text.
		CheckListItemShop ();
		// Builds the ice case rows, then each category's rows. Each SetvalueItem* call ends with
		// its CheckListItem* call, so every list starts at its current tier.
		SetvaluItemCaseShop ();
		SetvalueItemCream ();
		SetvalueItemCup ();
		SetvalueItemTopping ();
		SetvalueItemMan ();
		// Sets the static button and panel labels from OneStartGame fields, which may hold new
		// values after LoadtextShop.
		LoadTextOver ();
		// Counts scene loads so the AdMob interstitial appears on the third load and the counter
		// starts again from 0.
		if (countAdsinters == 2) {
			countAdsinters = 0;
			SA_Singleton<AndroidAdMobController>.instance.ShowInterstitialAd ();
		} else
			countAdsinters += 1;
	}
	
	/// <summary>
	/// Result code read by Start (through ShowOver), PlusOver and ReloadOver: 1 win, 2 game over, 3
	/// a 15-coin bonus, 4 new record with 50 coins, 5 a 500-coin milestone. Any other value changes
	/// none of the result-specific labels, frames or sounds.
	/// </summary>
	public static int IsOver = 0;
	/// <summary>
	/// Plays the coin sound only when SettingData.GetSound() returns 1. This method has no caller
	/// here and is public for other objects or UI events.
	/// </summary>
	public void PlayAudioGetCoin(){

		if (SettingData.GetSound () == 1)
						NGUITools.PlaySound (AudioGetCoin, 1f, 1f);
	}
	/// <summary>
	/// Requests a Google Play achievement only when the stored day count equals 10, 30, 50, 100,
	/// 500 or 1000. Any other day, such as 31, matches no case and does nothing.
	/// </summary>
	private void checkAchievenment(){
		// check achievenment 
		switch (SettingData.GetDate ()) {
		case 10:
			SA_Singleton<GooglePlayManager>.Instance.UnlockAchievementById(LeaderBoardGame.ACHIEVENMENT_ID_10DAY);
			break;
		case 30:
			SA_Singleton<GooglePlayManager>.Instance.UnlockAchievementById(LeaderBoardGame.ACHIEVENMENT_ID_30DAY);
			break;
		case 50:
			SA_Singleton<GooglePlayManager>.Instance.UnlockAchievementById(LeaderBoardGame.ACHIEVENMENT_ID_50DAY);
			break;
		case 100:
			SA_Singleton<GooglePlayManager>.Instance.UnlockAchievementById(LeaderBoardGame.ACHIEVENMENT_ID_100DAY);
			break;
		case 500:
			SA_Singleton<GooglePlayManager>.Instance.UnlockAchievementById(LeaderBoardGame.ACHIEVENMENT_ID_500DAY);
			break;
		case 1000:
			SA_Singleton<GooglePlayManager>.Instance.UnlockAchievementById(LeaderBoardGame.ACHIEVENMENT_ID_1000DAY);
			break;
		}
	}

	/// <summary>
	/// Chooses the results art and sounds for the selected salesman. Index n (0..6) picks the
	/// _0(n+1) frame sets and entry n of each sound list; for example, salesman 2 uses
	/// listCharOver01_03 and listaudiowin[2]. Any other index leaves the previous assignments in
	/// place.
	/// </summary>
	public void ChangeAnimOver(){
		switch (SettingData.GetChooseSalesMan()) {
		case 0:
			listCharOver01 = listCharOver01_01;
			listCharOver02 = listCharOver02_01;
			listCharOver03 = listCharOver03_01;
			audiowin = listaudiowin[0];
			audioOver = listaudioOver[0];
			audiohightsocre = listaudiohightsocre[0];
			break;
		case 1:
			listCharOver01 = listCharOver01_02;
			listCharOver02 = listCharOver02_02;
			listCharOver03 = listCharOver03_02;
			audiowin = listaudiowin[1];
			audioOver = listaudioOver[1];
			audiohightsocre = listaudiohightsocre[1];
			break;
		case 2:
			listCharOver01 = listCharOver01_03;
			listCharOver02 = listCharOver02_03;
			listCharOver03 = listCharOver03_03;
			audiowin = listaudiowin[2];
			audioOver = listaudioOver[2];
			audiohightsocre = listaudiohightsocre[2];
			break;
		case 3:
			listCharOver01 = listCharOver01_04;
			listCharOver02 = listCharOver02_04;
			listCharOver03 = listCharOver03_04;
			audiowin = listaudiowin[3];
			audioOver = listaudioOver[3];
			audiohightsocre = listaudiohightsocre[3];
			break;
		case 4:
			listCharOver01 = listCharOver01_05;
			listCharOver02 = listCharOver02_05;
			listCharOver03 = listCharOver03_05;
			audiowin = listaudiowin[4];
			audioOver = listaudioOver[4];
			audiohightsocre = listaudiohightsocre[4];
			break;
		case 5:
			listCharOver01 = listCharOver01_06;
			listCharOver02 = listCharOver02_06;
			listCharOver03 = listCharOver03_06;
			audiowin = listaudiowin[5];
			audioOver = listaudioOver[5];
			audiohightsocre = listaudiohightsocre[5];
			break;
		case 6:
			listCharOver01 = listCharOver01_07;
			listCharOver02 = listCharOver02_07;
			listCharOver03 = listCharOver03_07;
			audiowin = listaudiowin[6];
			audioOver = listaudioOver[6];
			audiohightsocre = listaudiohightsocre[6];
			break;
		}
	}

	/// <summary>
	/// Leaves the results screen by loading the "MENU" scene.
	/// </summary>
	public void ToHome(){
		Application.LoadLevel("MENU");
	}
//
	public void Leaderboard(){
		SA_Singleton<GooglePlayManager>.Instance.ShowLeaderBoardById(LeaderBoardGame.LEADERBOARD_ID_GAME);
	}

	/// <summary>
	/// Starts an Android share intent whose title is the game's share text and whose body adds the
	/// total score and a fixed link and tags. One of the first nine imgshare textures is attached
	/// at random.
	/// </summary>
	public void ShareGame(){
		AndroidSocialGate.StartShareIntent(OneStartGame._txtTieleShareGame
		                                   , OneStartGame._txtTieleShareGame+" \n  Score: "+SettingData.GetTotalScore ()+"\n#androidgames https://share.example/game #icecreamtony #gamepromo",imgshare[Random.Range(0,9)],string.Empty
		                                   );
	}
	
	/// <summary>
	/// Opens a fixed store page with Application.OpenURL.
	/// </summary>
	public void MoreGame(){
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
	}
	
	
	/// <summary>
	/// Returns from the shop to the results panel. It recomputes the cheapest unowned price first,
	/// because purchases in the shop may have raised it.
	/// </summary>
	public void BackToOver(){
		GetMinCoin ();
		if (SettingData.GetCoin () >=  SettingData.GetCoinMinBuyIt())
			BtnShop.SetActive(true);
		else
			BtnShop.SetActive(false);
		Formshop.SetActive (false);
		FormOver.SetActive (true);
		// Restores the in-day music from the background index: 0 or 1 plays track 0, and 2 or 3
		// plays track 1. Any other value starts no track, so the shop track (4) keeps playing.
		switch (SettingData.GetDateBG ()) {
		case 0:
		case 1:
			audiobg.RePlayMusicInDay(0);
			break;
		case 2:
		case 3:
			audiobg.RePlayMusicInDay(1);
			break;
		}
	}

	/// <summary>
	/// Closes a category list and returns to the main shop panel.
	/// </summary>
	public void BackChilrenToShop(){
		TopbgChilitem.SetActive (false);
		formchilrenShop.SetActive (false);
		Formshop.SetActive (true);
		// Detects a purchase by comparing against the balance recorded when the list opened. For
		// example, opening the list with 500 coins and buying a 200-coin item leaves 300 < 500,
		// which plays the thank-you frames, text and sound. An unchanged or higher balance shows
		// nothing extra.
		if (coincheckShop > SettingData.GetCoin()) {
			Charsalesshop.GetComponent<UI2DSpriteAnimation> ().frames = listanimshop;
			Charsalesshop.GetComponent<UI2DSpriteAnimation>().enabled = true;
			Charsalesshop.GetComponent<TweenRotation>().enabled = true;
			lbmessshop.text = OneStartGame._txtthanks;
			if (SettingData.GetSound () == 1)
				NGUITools.PlaySound (audiothankshop, 1f, 1f);
		}
	}
	
	/// <summary>
	/// Opens the shop from the results panel.
	/// </summary>
	public void ShowFormShop(){
		// Loads the shop music into slot 4 of the music list only on the first shop visit in the
		// process. Later visits reuse that clip.
		if (OneStartGame.oneLoadMusicShop) {
			OneStartGame.oneLoadMusicShop = false;
			MonoSingleton<OneStartGame>.Instance.listAudiobg[4] = Resources.Load<AudioClip>("Audio/shopmusic");
		}
		// Restarts the clerk's greeting animation and rotation tween each time the shop opens,
		// before switching music to track 4.
		Charsalesshop.GetComponent<UI2DSpriteAnimation> ().frames = listanimshopstart;
		Charsalesshop.GetComponent<UI2DSpriteAnimation>().enabled = true;
		Charsalesshop.GetComponent<TweenRotation>().enabled = true;
		Formshop.SetActive (true);
		FormOver.SetActive (false);
		audiobg.RePlayMusicInDay(4);
		if (SettingData.GetSound () == 1)
						NGUITools.PlaySound (audiostartShop, 1f, 1f);

	}
	
	/// <summary>
	/// Opens the ice case list. Unlike the other categories it refreshes no rows, because
	/// SetvaluItemCaseShop configures the case rows only from Start.
	/// </summary>
	public void ShowIceCase(){
		TopbgChilitem.SetActive (true);
		IconForm.spriteName="shop_icon_icecase";
		CaseShop.SetActive (true);
		CreamShop.SetActive (false);
		CupShop.SetActive (false);
		CharSales.SetActive (false);
		ToppingShop.SetActive (false);
		Formshop.SetActive (false);
		formchilrenShop.SetActive (true);
		// add check
		coincheckShop = SettingData.GetCoin ();
	}
	//shop coin
	public void ShowIceCream(){
		TopbgChilitem.SetActive (true);
		IconForm.spriteName="shop_icon_icecream";
		Formshop.SetActive (false);
		formchilrenShop.SetActive (true);
		CaseShop.SetActive (false);
		CreamShop.SetActive (true);
		CupShop.SetActive (false);
		CharSales.SetActive (false);
		ToppingShop.SetActive(false);
		// add check
		coincheckShop = SettingData.GetCoin ();
		ResetListCream ();
		CheckListItemCream ();
	}
	
	/// <summary>
	/// Opens the cup list, records the balance, and then refreshes and re-tiers the cup rows in the
	/// same order as the cream list.
	/// </summary>
	public void ShowConeCup(){
		TopbgChilitem.SetActive (true);
		IconForm.spriteName="shop_icon_corncup";
		Formshop.SetActive (false);
		formchilrenShop.SetActive (true);
		CaseShop.SetActive (false);
		CreamShop.SetActive (false);
		CupShop.SetActive (true);
		CharSales.SetActive (false);
		ToppingShop.SetActive(false);
		coincheckShop = SettingData.GetCoin ();
		ResetListCup ();
		CheckListItemCup ();
	}
	
	/// <summary>
	/// Opens the topping list, records the balance, and then refreshes and re-tiers the topping
	/// rows.
	/// </summary>
	public void ShowTooping(){
		TopbgChilitem.SetActive (true);
		IconForm.spriteName="shop_icon_topping";
		Formshop.SetActive (false);
		formchilrenShop.SetActive (true);
		CaseShop.SetActive (false);
		CreamShop.SetActive (false);
		CupShop.SetActive (false);
		CharSales.SetActive (false);
		ToppingShop.SetActive(true);
		coincheckShop = SettingData.GetCoin ();
		ResetListTopping ();
		CheckListItemTopping ();
	}
	////change coin
	public void ChageCoin(){
		lbCoin.text = SettingData.GetCoin ()+"";
	}
	//CharSales
	public void ShowCharDay(){
		if (SettingData.GetDate () >= 30) {
			TopbgChilitem.SetActive (true);
			IconForm.spriteName="shop_icon_chara";
			Formshop.SetActive (false);
			formchilrenShop.SetActive (true);
			CaseShop.SetActive (false);
			CreamShop.SetActive (false);
			CupShop.SetActive (false);
			CharSales.SetActive (true);
			ToppingShop.SetActive(false);
			coincheckShop = SettingData.GetCoin ();
			ResetListMan ();
			CheckListItemChar ();
		}
	}
	
	//// over
	public void ShowOver(int isover){
		lbCoin.text = lbCoin.text = SettingData.GetCoin ()+"";
		lbDayOver.text = SettingData.GetDate() + "";
		// BtnShop stays hidden when no unowned price is affordable. The threshold comes from
		// GetMinCoin, so that method must run first.
		if (SettingData.GetCoin() >=  SettingData.GetCoinMinBuyIt())
			BtnShop.SetActive(true);
		else
			BtnShop.SetActive(false);
		switch (isover) {
		case 1:		//win
			// Win: shows the default layout with the first frame set. The day label shows one less
			// than the stored day count.
			lbStatusOver.text = OneStartGame._txtwin;
			CharOver.frames = listCharOver01;
			FormDefaul.SetActive(true);
			FormPlus.SetActive(false);
			if (SettingData.GetSound () == 1)
				NGUITools.PlaySound(audiowin,1f,1f);
			// achievement when continue
			checkAchievenment();

			// Replaces the day written above, so for a stored day of 12 the panel shows 11.
			lbDayOver.text =  (SettingData.GetDate () -1 )+ "";
			break;
		case 2:		//over
			
			// Game over: shows the default layout with the third frame set. The day label keeps
			// the stored day count.
			lbStatusOver.text = OneStartGame._txtOver;
			
			FormDefaul.SetActive(true);
			FormPlus.SetActive(false);
			CharOver.frames = listCharOver03;
			if (SettingData.GetSound () == 1)
				NGUITools.PlaySound(audioOver,1f,1f);
			break;
		case 3:		//plus 15
			// Shows the bonus layout with "+15", which matches the 15 coins that PlusOver grants
			// for code 3. This case plays no sound.
			lbStatusOver.text = OneStartGame._txt4over;
			
			
			FormDefaul.SetActive(false);
			FormPlus.SetActive(true);
			lbnumGetCoinOver.text = "+"+"15";
			CharOver.frames = listCharOver01;
			break;
		case 4:		//plus 50
			// New record: spawns the high-score particles under eff, shows the bonus layout with
			// "+50" (the PlusOver reward for code 4), and plays the high-score sound.
			lbStatusOver.text = OneStartGame._txtnewrecord;
			ParticleSystem effhight = Instantiate(effhightscore) as ParticleSystem;
			effhight.transform.parent = eff.transform;
			effhight.transform.localPosition = new Vector3 (0f, 434, 0);
			effhight.transform.localScale = new Vector3 (1f, 1f, 1f);
			effhight.Play ();
			FormDefaul.SetActive(false);
			FormPlus.SetActive(true);
			CharOver.frames = listCharOver02;
			lbnumGetCoinOver.text = "+"+"50";
			if (SettingData.GetSound () == 1)
				NGUITools.PlaySound(audiohightsocre,1f,1f);
			// Shows the previous day only when SettingData.NumCustomer is 0. Otherwise the label
			// keeps the stored day count.
			if (SettingData.NumCustomer == 0)
				lbDayOver.text =  (SettingData.GetDate () - 1) + "";
			// achievement when new record
			checkAchievenment();
			break;
		case 5:		//play 1000 day
			// Milestone result: shows the bonus layout with "+500" (the PlusOver reward for code
			// 5), plays the win sound, and lowers the shown day by one.
			lbStatusOver.text = OneStartGame._txt100day;
			
			
			FormDefaul.SetActive(false);
			FormPlus.SetActive(true);
			CharOver.frames = listCharOver02;
			lbnumGetCoinOver.text = "+"+"500";
			if (SettingData.GetSound () == 1)
				NGUITools.PlaySound(audiowin,1f,1f);
			// achievement when play times
			checkAchievenment();

			lbDayOver.text =  (SettingData.GetDate () - 1)+ "";
			break;
		}
		// Score labels are set for every code, including unknown ones.
		lbScoreOver.text = SettingData.score + "";
		lbTotalScoreOver.text = SettingData.GetTotalScore () + "";
	}
	
	/// <summary>
	/// Loads the "LEVER" scene to keep playing.
	/// </summary>
	public void Continue(){
		Application.LoadLevel("LEVER");
	}
	
	/// <summary>
	/// Shows a Unity Ads video and, once it finishes, adds the reward that matches IsOver: 50 coins
	/// for 4, 15 for 3 and 500 for 5. Any other code shows no ad.
	/// </summary>
	public void PlusOver(){
		switch (IsOver) {
		case 4:
			
			ShowOptions opt4 = new ShowOptions();
			// The callback runs when the ad ends, so it reads the balance again at that moment.
			// Only the "Finished" result pays; any other result, such as a skip, leaves coins and
			// the button unchanged.
			opt4.resultCallback = delegate (ShowResult result)
			{
				switch (result.ToString ())
				{
				case "Finished":
					// Persists the new balance before updating the label. For example, 120 coins
					// becomes 170, and hiding the button stops a second claim.
					SettingData.SetCoin(SettingData.GetCoin()+50);
					lbCoin.text = SettingData.GetCoin()+"";
					btnplustcoin.SetActive(false);
					ParticleSystem effget = Instantiate(effGetcoin) as ParticleSystem;
					effget.transform.parent = eff.transform;
					effget.transform.localPosition = new Vector3 (0f, 434, 0);
					effget.transform.localScale = new Vector3 (1f, 1f, 1f);
					effget.Play ();
					if (SettingData.GetSound () == 1)
						NGUITools.PlaySound(audioCoinPlus,1f,1f);
					break;	
				}
			};
			Advertisement.Show (null, opt4);
			
			break;
		case 3:
			ShowOptions opt3 = new ShowOptions();
			// Same flow as code 4 with a 15-coin reward. For example, 40 coins becomes 55.
			opt3.resultCallback = delegate (ShowResult result)
			{
				switch (result.ToString ())
				{
				case "Finished":
					SettingData.SetCoin(SettingData.GetCoin()+15);
					lbCoin.text = SettingData.GetCoin()+"";
					btnplustcoin.SetActive(false);
					ParticleSystem effget = Instantiate(effGetcoin) as ParticleSystem;
					effget.transform.parent = eff.transform;
					effget.transform.localPosition = new Vector3 (0f, 434, 0);
					effget.transform.localScale = new Vector3 (1f, 1f, 1f);
					effget.Play ();
					if (SettingData.GetSound () == 1)
						NGUITools.PlaySound(audioCoinPlus,1f,1f);
					break;	
				}
			};
			Advertisement.Show (null, opt3);
			break;
		case 5:
			ShowOptions opt5 = new ShowOptions();
			// Same flow again with a 500-coin reward.
			opt5.resultCallback = delegate (ShowResult result)
			{
				switch (result.ToString ())
				{
				case "Finished":
					SettingData.SetCoin(SettingData.GetCoin()+500);
					lbCoin.text = SettingData.GetCoin()+"";
					btnplustcoin.gameObject.SetActive(false);
					ParticleSystem effget = Instantiate(effGetcoin) as ParticleSystem;
					effget.transform.parent = eff.transform;
					effget.transform.localPosition = new Vector3 (0f, 434, 0);
					effget.transform.localScale = new Vector3 (1f, 1f, 1f);
					effget.Play ();
					if (SettingData.GetSound () == 1)
						NGUITools.PlaySound(audioCoinPlus,1f,1f);
					break;	
				}
			};
			Advertisement.Show (null, opt5);
			break;
		}
	}
	
	//***Set value of item of case of shop
	public void SetvaluItemCaseShop(){
		// The loops read 3, 15 and 4 entries, so the SettingData arrays must hold at least that
		// many, or the loops go out of range.
		int[] caseshopcup = SettingData.GetIceCaseCup();
		// Reads the three ownership arrays for the ice case. In each array a nonzero entry means
		// the slot is owned and is shown with price 0; a zero entry gets the fixed price from the
		// switch below.
		int[] caseshopcream = SettingData.GetIceCaseCream ();
		int[] caseshopTopping = SettingData.GetIceCaseTopping ();
		// For cups, only slots 1 and 2 have a price, 200 and 500. The same values appear in
		// GetMinCoin, so the two places must change together.
		for (int i = 0 ; i < 3; i++) {
			if (caseshopcup[i] == 0)
			{
				switch (i)
				{
				case 1:
					listCasecup[i].SettingItemCase(200,false,i);
					break;
				case 2:
					listCasecup[i].SettingItemCase(500,false,i);
					break;
				}
			}
			else
				listCasecup[i].SettingItemCase(0,true,i);
		}
		// Cream case prices rise in pairs: slots 0-3 cost 100, 4-5 cost 200, and so on up to 700
		// for slot 14. For example, an unowned slot 7 is priced 300. GetMinCoin repeats this
		// table.
		for (int i = 0 ; i < 15; i++) {
			if (caseshopcream[i] == 0)
			{
				switch (i)
				{
				case 0:
				case 1:
				case 2:
					listCaseCream[i].SettingItemCase(100,false,i);
					break;
				case 3:
					listCaseCream[i].SettingItemCase(100,false,i);
					break;
				case 4:
				case 5:
					listCaseCream[i].SettingItemCase(200,false,i);
					break;
				case 6:
				case 7:
					listCaseCream[i].SettingItemCase(300,false,i);
					break;
				case 8:
				case 9:
					listCaseCream[i].SettingItemCase(400,false,i);
					break;
				case 10:
				case 11:
					listCaseCream[i].SettingItemCase(500,false,i);
					break;
				case 12:
				case 13:
					listCaseCream[i].SettingItemCase(600,false,i);
					break;
				case 14:
					listCaseCream[i].SettingItemCase(700,false,i);
					break;
				}
			}
			else
				listCaseCream[i].SettingItemCase(0,true,i);
		}
		// Builds a trace of the topping case flags, such as "__1__0__0__0", which is printed once
		// after the loop.
		string debug = string.Empty;
		// Topping case prices: slots 0 and 1 cost 200, slot 2 costs 300 and slot 3 costs 500.
		// GetMinCoin repeats these values.
		for (int i = 0 ; i < 4; i++) {
			debug += "__" + caseshopTopping[i];
			if (caseshopTopping[i] == 0)
			{
				switch (i)
				{
				case 0:
					listCaseTopping[i].SettingItemCase(200,false,i);
					break;
				case 1:
					listCaseTopping[i].SettingItemCase(200,false,i);
					break;
				case 2:
					listCaseTopping[i].SettingItemCase(300,false,i);
					break;
				case 3:
					listCaseTopping[i].SettingItemCase(500,false,i);
					break;
				}
			}
			else
				listCaseTopping[i].SettingItemCase(0,true,i);
		}
		print (debug);
	}
	/// <summary>
	/// From day 30 the character category gets its label and an orange bar. Before that, the button
	/// and bar turn gray and the label shows the days left.
	/// </summary>
	public void CheckListItemShop(){
		if (SettingData.GetDate() >= 30)
		{
			lbCharDay.text = OneStartGame._txticechar;
			spCharDay.spriteName = "bar_orange";
		}
		else
		{
			uiBtnChar.normalSprite = "bar_gray";
			LoadDateChar();
			spCharDay.spriteName = "bar_gray";
		}
	}
	
	////// ***scream
	
	
	//***Set value of item cream
	public void SetvalueItemCream(){
		// Builds the 30 cream rows. Each one is instantiated, placed under GroupItemCream, named
		// "Item"+i, and given its localized name and either price 0 (owned) or listCostCream[i].
		// Every call instantiates a new set of rows, so it is meant to run once per scene, from
		// Start.
		ListItemCream = new ItemCream[30];
		int[] listshops = SettingData.GetIceCream ();
		for (int i = 0; i < 30; i++) {
						GameObject ContentNewItem = Instantiate (ItemCream) as GameObject;
						ContentNewItem.transform.parent = GroupItemCream;
						ContentNewItem.transform.localScale = new Vector3 (1, 1, 1);
						ContentNewItem.name = "Item" + i;
						ContentNewItem.transform.localPosition = new Vector3 (0, i * (-109.41f), 0);
						ListItemCream [i] = ContentNewItem.GetComponent<ItemCream> ();
						// A nonzero ownership entry makes the row show price 0. In both branches
						// the same GameObject goes into _listItemCreat[i].
						if (listshops [i] != 0) {
								ListItemCream [i].SettingItemCream (i, OneStartGame.listtxtCream [i], 0);
								_listItemCreat [i] = ContentNewItem;
						} else {
								ListItemCream [i].SettingItemCream (i, OneStartGame.listtxtCream [i], listCostCream [i]);
								_listItemCreat [i] = ContentNewItem;
						}
			
				}
		// Applies the tier visibility right away so the list never shows locked rows.
		CheckListItemCream ();
	}
	
	/// <summary>
	/// Reveals cream rows by tiers: 0-3, 4-7, 8-11, 12-15, 16-19, 20-22, 23-24, 25-26, 27-28 and
	/// 29. The first tier with an unowned item is the last one shown, and every later row is
	/// hidden. For example, if items 0-7 are owned and item 9 is not, rows 0-11 are active and the
	/// panel springs to y 871.
	/// </summary>
	public void CheckListItemCream(){
		int[] listshops = SettingData.GetIceCream ();
		// At the first tier the rows from 4 onward are hidden and rows 0-3 keep their current
		// active state, which is the instantiated default on the first call.
		if (listshops [2] == 0 || listshops [3] == 0) {
			for (int i = 4; i < 30; i++) {
				_listItemCreat [i].SetActive (false );
			}
			// SpringPanel.Begin moves the scroll panel toward the target position with strength
			// 80. Deeper tiers use larger y targets because more rows are visible.
			SpringPanel.Begin (grListCream.gameObject,new Vector3(0f, 560, 0f), 80f );
		} 
		else 
		{
			_listItemCreat [2].SetActive (true);
			_listItemCreat [3].SetActive (true);
			if (listshops [4] == 0 || listshops [5] == 0 || listshops [6] == 0 || listshops [7] == 0) 
			{
				for (int i = 0; i < 8; i++) {
					_listItemCreat [i].SetActive (true);
				}
				for (int i = 8; i < 30; i++) {
					_listItemCreat [i].SetActive (false );
				}
				SpringPanel.Begin (grListCream.gameObject,new Vector3(0f, 434, 0f), 80f );
			} 
			else 
			{
				if(listshops [8] == 0 || listshops [9] == 0 || listshops [10] == 0 || listshops [11] == 0)
				{
					for (int i = 0; i < 12; i++) {
						_listItemCreat [i].SetActive (true);
					}
					for (int i = 12; i < 30; i++) {
						_listItemCreat [i].SetActive (false );
					}
				SpringPanel.Begin (grListCream.gameObject,new Vector3(0f, 871, 0f), 80f );
				 }
				else
				{
					if(listshops [12] == 0 || listshops [13] == 0 || listshops [14] == 0 || listshops [15] == 0)
					{
						for (int i = 0; i < 16; i++) {
							_listItemCreat [i].SetActive (true);
						}
						for (int i = 16; i < 30; i++) {
							_listItemCreat [i].SetActive (false );
						}
						SpringPanel.Begin (grListCream.gameObject,new Vector3(0f, 1307, 0f), 80f );
					}
					else
					{
						if(listshops [16] == 0 || listshops [17] == 0 || listshops [18] == 0 || listshops [19] == 0)
						{
							for (int i = 0; i < 20; i++) {
								_listItemCreat [i].SetActive (true);
							}
							for (int i = 20; i < 30; i++) {
								_listItemCreat [i].SetActive (false);
							}
						SpringPanel.Begin (grListCream.gameObject,new Vector3(0f, 1745, 0f), 80f );
						}
						else
						{
							if(listshops [20] == 0 || listshops [21] == 0 || listshops [22] == 0)
							{
								for (int i = 0; i < 23; i++) {
									_listItemCreat [i].SetActive (true);
								}
								for (int i = 23; i < 30; i++) {
									_listItemCreat [i].SetActive (false);
								}
							SpringPanel.Begin (grListCream.gameObject,new Vector3(0f, 2184, 0f), 80f );
							}
							else
							{
								if(listshops [23] == 0 || listshops [24] == 0 )
								{
									for (int i = 0; i < 25; i++) {
										_listItemCreat [i].SetActive (true);
									}
									for (int i = 25; i < 30; i++) {
										_listItemCreat [i].SetActive (false);
									}
									SpringPanel.Begin (grListCream.gameObject, new Vector3(0f, 2506, 0f), 80f );
								}
								else
								{
									if(listshops [25] == 0 || listshops [26] == 0 )
									{
										for (int i = 0; i < 27; i++) {
											_listItemCreat [i].SetActive (true);
										}
										for (int i = 27; i < 30; i++) {
											_listItemCreat [i].SetActive (false);
										}
										SpringPanel.Begin (grListCream.gameObject, new Vector3(0f, 2725, 0f), 80f );
									}
									else
									{
										if(listshops [27] == 0 || listshops [28] == 0 )
										{
											for (int i = 0; i < 29; i++) {
												_listItemCreat [i].SetActive (true);
											}
											// Items 0-26 are owned but 27 or 28 is not, so
											// everything except the last row is shown.
											_listItemCreat [29].SetActive (false);
											SpringPanel.Begin (grListCream.gameObject, new Vector3(0f, 2945, 0f), 80f );
										}
										else
										{
											// Every earlier tier is owned, so the last row
											// appears. Rows 0-28 are still active from earlier
											// calls.
											_listItemCreat [29].SetActive (true);
											SpringPanel.Begin (grListCream.gameObject, new Vector3(0f, 3165, 0f), 80f );
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Refreshes each existing cream row's price from current ownership without creating rows, for
	/// example after a purchase, and updates the coin label. It needs ListItemCream to have been
	/// built by SetvalueItemCream.
	/// </summary>
	public void ResetListCream(){
		ChageCoin ();
		int[] listshops = SettingData.GetIceCream ();
		for (int i = 0; i < 30; i++) {
					if (listshops [i] != 0) {
							ListItemCream [i].SettingItemCream (i, OneStartGame.listtxtCream [i], 0);
					} else {
							ListItemCream [i].SettingItemCream (i, OneStartGame.listtxtCream [i], listCostCream [i]);
					}
			}
	}
	
	
	////// ***cup
	
	
	//***Set value of item cup
	public void SetvalueItemCup(){
		// Builds the 10 cup rows with the same layout and pricing rules as the cream rows, then
		// applies the cup tiers.
		ListItemCup = new ItemCup[10];
		int[] listshops = SettingData.GetIceCup ();
		for (int i = 0; i < 10; i++) {
			GameObject ContentNewItem = Instantiate (ItemCup) as GameObject;
			ContentNewItem.transform.parent = GroupItemCup;
			ContentNewItem.transform.localScale = new Vector3 (1, 1, 1);
			ContentNewItem.name = "Item"+i;
			ContentNewItem.transform.localPosition = new Vector3 (0,i*(-109.41f),0);
			ListItemCup[i] =  ContentNewItem.GetComponent<ItemCup>();
			if (listshops[i] != 0)
			{
				ListItemCup[i].SettingItemCup(i,OneStartGame.listtxtCup[i],0);
				_listItemCreatCup[i] = ContentNewItem; 
			}
			else
				{
					ListItemCup[i].SettingItemCup(i,OneStartGame.listtxtCup[i],listCostCup[i]);
					_listItemCreatCup[i] = ContentNewItem; 
				}
			
		}
		CheckListItemCup ();
	}
	/// <summary>
	/// Cup tiers are 0-1, 2-3, 4-5, 6-7, 8 and 9. For example, with cups 0-3 owned and cup 5
	/// unowned, rows 0-5 show and the panel springs to y 654.
	/// </summary>
	public void CheckListItemCup(){
		int[] listshops = SettingData.GetIceCup ();
		if (listshops [1] == 0) {
			for (int i = 0; i < 2; i++) {
				_listItemCreatCup [i].SetActive (true);
			}
			for (int i = 2; i < 10; i++) {
				_listItemCreatCup [i].SetActive (false);
			}
			SpringPanel.Begin (grListCup.gameObject, new Vector3 (0f, 448, 0f), 80f);
		} else {
			if (listshops [2] == 0 || listshops [3] == 0) {
				for (int i = 0; i < 4; i++) {
					_listItemCreatCup [i].SetActive (true);
				}
				for (int i = 4; i < 10; i++) {
					_listItemCreatCup [i].SetActive (false);
				}
				SpringPanel.Begin (grListCup.gameObject, new Vector3 (0f, 560.00f, 0), 80f);
			} else {
				if (listshops [4] == 0 || listshops [5] == 0) {
					for (int i = 0; i < 6; i++) {
						_listItemCreatCup [i].SetActive (true);
					}
					for (int i = 6; i < 10; i++) {
						_listItemCreatCup [i].SetActive (false);
					}
					SpringPanel.Begin (grListCup.gameObject, new Vector3 (0, 654f, 0), 80);
				} else {
					if (listshops [6] == 0 || listshops [7] == 0) {
						for (int i = 0; i < 8; i++) {
							_listItemCreatCup [i].SetActive (true);
						}
						for (int i = 8; i < 10; i++) {
							_listItemCreatCup [i].SetActive (false);
						}
						SpringPanel.Begin (grListCup.gameObject, new Vector3 (0, 771f, 0), 80);
					} else {
						// All of cups 0-7 are owned; row 9 appears only after cup 8 is owned as
						// well.
						if (listshops [8] == 0) {
							for (int i = 0; i < 9; i++) {
								_listItemCreatCup [i].SetActive (true);
							}
							_listItemCreatCup [9].SetActive (false);
							SpringPanel.Begin (grListCup.gameObject, new Vector3 (0, 871f, 0), 80);
						}else
						{
							_listItemCreatCup [9].SetActive (true);
							SpringPanel.Begin (grListCup.gameObject, new Vector3 (0, 961f, 0), 80);		
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Refreshes the cup rows' prices from current ownership and updates the coin label.
	/// ListItemCup must already exist.
	/// </summary>
	public void ResetListCup(){
		ChageCoin ();
		int[] listshops = SettingData.GetIceCup ();
		for (int i = 0; i < 10; i++) {
			if (listshops[i] != 0)
			{
				ListItemCup[i].SettingItemCup(i,OneStartGame.listtxtCup[i],0);
			}
			else
			{
				ListItemCup[i].SettingItemCup(i,OneStartGame.listtxtCup[i],listCostCup[i]);
			}
			
		}
	}
	
	
	
	
	////// ***topping
	
	
	//***Set value of item topping
	public void SetvalueItemTopping(){
		// Builds the 10 topping rows in the same way as the cup rows and applies the topping
		// tiers.
		ListItemTopping = new ItemTopping[10];
		int[] listshops = SettingData.GetIceTopping ();
		for (int i = 0; i < 10; i++) {
						GameObject ContentNewItem = Instantiate (ItemTopping) as GameObject;
						ContentNewItem.transform.parent = GroupItemCTopping;
						ContentNewItem.transform.localScale = new Vector3 (1, 1, 1);
						ContentNewItem.name = "Item" + i;
						ContentNewItem.transform.localPosition = new Vector3 (0, i * (-109.41f), 0);
						ListItemTopping [i] = ContentNewItem.GetComponent<ItemTopping> ();
						if (listshops [i] != 0) {
								ListItemTopping [i].SettingItemTopping (i, OneStartGame.listtxttopping [i], 0);
								_listItemCreatTopping [i] = ContentNewItem; 
					} else {
								ListItemTopping [i].SettingItemTopping (i, OneStartGame.listtxttopping [i], listCostTopping [i]);
								_listItemCreatTopping [i] = ContentNewItem; 
						}
		
				}
		CheckListItemTopping ();
	}
	/// <summary>
	/// Topping tiers are the same as the cup tiers: 0-1, 2-3, 4-5, 6-7, 8 and 9. For example, an
	/// unowned topping 1 hides rows 2-9 and leaves rows 0-1 as they are.
	/// </summary>
	public void CheckListItemTopping(){
		int[] listshops = SettingData.GetIceTopping ();
		if (listshops [1] == 0 ) {
			for (int i = 2; i < 10; i++) {
				_listItemCreatTopping [i].SetActive (false);
			}
			SpringPanel.Begin (grListtopping.gameObject, new Vector3 (0f, 448, 0f), 80f);
		} else {
			if (listshops [2] == 0 || listshops [3] == 0) {
				for (int i = 0; i < 4; i++) {
					_listItemCreatTopping [i].SetActive (true);
				}
				for (int i = 4; i < 10; i++) {
					_listItemCreatTopping [i].SetActive (false);
				}
				SpringPanel.Begin (grListtopping.gameObject, new Vector3 (0, 560f, 0), 80);
			} else {
				if (listshops [4] == 0 || listshops [5] == 0) {
					for (int i = 0; i < 6; i++) {
						_listItemCreatTopping [i].SetActive (true);
					}
					for (int i = 6; i < 10; i++) {
						_listItemCreatTopping [i].SetActive (false);
					}
					SpringPanel.Begin (grListtopping.gameObject, new Vector3 (0, 654f, 0), 80);
				} else {
					if (listshops [6] == 0 || listshops [7] == 0) {
						for (int i = 0; i < 8; i++) {
							_listItemCreatTopping [i].SetActive (true);
						}
						for (int i = 8; i < 10; i++) {
							_listItemCreatTopping [i].SetActive (false);
						}
						SpringPanel.Begin (grListtopping.gameObject, new Vector3 (0, 771f, 0), 80);
					} else {
						if (listshops [8] == 0) {
							for (int i = 0; i < 9; i++) {
								_listItemCreatTopping [i].SetActive (true);
							}
							_listItemCreatTopping [9].SetActive (false);
							SpringPanel.Begin (grListtopping.gameObject, new Vector3 (0, 861, 0), 80);
						}else
						{
							_listItemCreatTopping [9].SetActive (true);
							SpringPanel.Begin (grListtopping.gameObject, new Vector3 (0, 961, 0), 80);		
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Refreshes the topping rows' prices and the coin label. It needs ListItemTopping to have been
	/// built first.
	/// </summary>
	public void ResetListTopping(){
		ChageCoin ();
		int[] listshops = SettingData.GetIceTopping ();
		for (int i = 0; i < 10; i++) {
			if (listshops[i] != 0)
			{
				ListItemTopping[i].SettingItemTopping(i,OneStartGame.listtxttopping[i],0);
			}
			else
			{
				ListItemTopping[i].SettingItemTopping(i,OneStartGame.listtxttopping[i],listCostTopping[i]);
			}
			
		}
	}
	
	////// ***character
	
	
	//***Set value of item people
	public void SetvalueItemMan(){
		// Builds the 7 character rows and applies the character tiers. Each character's price
		// comes from listCostChar while it is unowned.
		ListItemCharsale = new ItemCharSales[7];
		int[] listshops = SettingData.GetMan ();
		for (int i = 0; i < 7; i++) {
						GameObject ContentNewItem = Instantiate (ItemChar) as GameObject;
						ContentNewItem.transform.parent = GroupItemCharSales;
						ContentNewItem.transform.localScale = new Vector3 (1, 1, 1);
						ContentNewItem.name = "Item" + i;
						ContentNewItem.transform.localPosition = new Vector3 (0, i * (-109.41f), 0);
						ListItemCharsale [i] = ContentNewItem.GetComponent<ItemCharSales> ();
						if (listshops [i] != 0) {
								ListItemCharsale [i].SettingItemMan (i, OneStartGame.listtxtchar [i], 0);
								_listItemCreatChar [i] = ContentNewItem; 
						} else {
								ListItemCharsale [i].SettingItemMan (i, OneStartGame.listtxtchar [i], listCostChar [i]);
								_listItemCreatChar [i] = ContentNewItem; 
						}
			
				}
		CheckListItemChar ();
	}
	
	/// <summary>
	/// Characters 0 and 1 appear first, and after that one more row is revealed for each owned
	/// character. For example, with characters 0-3 owned and character 4 unowned, rows 0-4 show and
	/// the panel springs to y 730.
	/// </summary>
	public void CheckListItemChar(){
		int[] listshops = SettingData.GetMan ();
		if (listshops [1] == 0 ) {
			for (int i = 2; i < 7; i++) {
				_listItemCreatChar [i].SetActive (false);
			}
			SpringPanel.Begin (grListchar.gameObject, new Vector3 (0f, 448, 0f), 80f);
		} else {
			if (listshops [2] == 0) {
				for (int i = 0; i < 3; i++) {
					_listItemCreatChar [i].SetActive (true);
				}
				for (int i = 3; i < 7; i++) {
					_listItemCreatChar [i].SetActive (false);
				}
				SpringPanel.Begin (grListchar.gameObject, new Vector3 (0f, 560.00f, 0), 80);
			} else {
				if (listshops [3] == 0) {
					for (int i = 0; i < 4; i++) {
						_listItemCreatChar [i].SetActive (true);
					}
					for (int i = 4; i < 7; i++) {
						_listItemCreatChar [i].SetActive (false);
					}
					SpringPanel.Begin (grListchar.gameObject, new Vector3 (0, 660f, 0), 80);
				} else {
					if (listshops [4] == 0) {
						for (int i = 0; i < 5; i++) {
							_listItemCreatChar [i].SetActive (true);
						}
						for (int i = 5; i < 7; i++) {
							_listItemCreatChar [i].SetActive (false);
						}
						SpringPanel.Begin (grListchar.gameObject, new Vector3 (0, 730f, 0), 80);
					} else {
						if (listshops [5] == 0) {
							for (int i = 0; i < 6; i++) {
								_listItemCreatChar [i].SetActive (true);
							}
							_listItemCreatChar [6].SetActive (false);
							SpringPanel.Begin (grListchar.gameObject, new Vector3 (0, 830f, 0), 80);
						}else
						{
							_listItemCreatChar [6].SetActive (true);
							SpringPanel.Begin (grListchar.gameObject, new Vector3 (0, 900f, 0), 80);		
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Refreshes the character rows' prices and the coin label. ListItemCharsale must already
	/// exist.
	/// </summary>
	public void ResetListMan(){
		ChageCoin ();
		int[] listshops = SettingData.GetMan ();
		for (int i = 0; i < 7; i++) {
			if (listshops[i] != 0)
			{
				ListItemCharsale[i].SettingItemMan(i,OneStartGame.listtxtchar[i],0);
			}
			else
			{
				ListItemCharsale[i].SettingItemMan(i,OneStartGame.listtxtchar[i],listCostChar[i]);
			}
			
		}
	}
	
	//// get mincoin
	private void GetMinCoin(){
		// Collects the price of every unowned item across characters, toppings, cups, creams and
		// the three ice case groups. The case prices come from the same table as
		// SetvaluItemCaseShop. The smallest value becomes the threshold for showing BtnShop.
		ArrayList arrlistItemSales = new ArrayList ();
		int[] listshops = SettingData.GetMan ();
		for (int i = 0; i < 7; i++) {
			if (listshops [i] == 0)
				arrlistItemSales.Add(listCostChar[i]);
		}
		int[] listshopTopping = SettingData.GetIceTopping ();
		for (int i = 0; i < 10; i++) {
			if (listshopTopping [i] == 0)
				arrlistItemSales.Add(listCostTopping[i]);
		}
		int[] listshopCup = SettingData.GetIceCup ();
		for (int i = 0; i < 10; i++) {
			if (listshopCup [i] == 0)
				arrlistItemSales.Add(listCostCup[i]);
		}
		int[] listshopCream = SettingData.GetIceCream ();
		for (int i = 0; i < 30; i++) {
			if (listshopCream [i] == 0)
				arrlistItemSales.Add(listCostCream[i]);
		}
		// Only unowned case slots that have a price in the switch add an entry. An unowned cup
		// case slot 0 adds nothing.
		int[] listshopCup_Case = SettingData.GetIceCaseCup();
		int[] listshopCream_Case = SettingData.GetIceCaseCream ();
		int[] listshopTopping_Case = SettingData.GetIceCaseTopping ();
		for (int i = 0 ; i < 3; i++) {
			if (listshopCup_Case [i] == 0) {
				switch (i)
				{
				case 1:
					arrlistItemSales.Add(200);
					break;
				case 2:
					arrlistItemSales.Add(500);
					break;
				}
			}
		}
		for (int i = 0 ; i < 15; i++) {
			if (listshopCream_Case [i] == 0){
				switch (i)
				{
				case 0:
				case 1:
				case 2:
					arrlistItemSales.Add(100);
					break;
				case 3:
					arrlistItemSales.Add(100);
					break;
				case 4:
				case 5:
					arrlistItemSales.Add(200);
					break;
				case 6:
				case 7:
					arrlistItemSales.Add(300);
					break;
				case 8:
				case 9:
					arrlistItemSales.Add(400);
					break;
				case 10:
				case 11:
					arrlistItemSales.Add(500);
					break;
				case 12:
				case 13:
					arrlistItemSales.Add(600);
					break;
				case 14:
					arrlistItemSales.Add(700);
					break;
				}
			}
		}
		for (int i = 0 ; i < 4; i++) {
			if (listshopTopping_Case [i] == 0)
			{
				switch (i)
				{
				case 0:
					arrlistItemSales.Add(200);
					break;
				case 1:
					arrlistItemSales.Add(200);
					break;
				case 2:
					arrlistItemSales.Add(300);
					break;
				case 3:
					arrlistItemSales.Add(500);
					break;
				}
			}
		}


		// An empty list, meaning everything is owned, gives int.MaxValue, which a smaller coin
		// balance never reaches, so BtnShop stays hidden. For example, if the only unowned prices
		// are 7000 and 1000, the result is 1000.
		int min = arrlistItemSales.Count > 0 ? (int)arrlistItemSales [0] : int.MaxValue;
		for (int i = 1; i < arrlistItemSales.Count; i++) {
			if(min > (int)arrlistItemSales[i])
				min = (int)arrlistItemSales[i];
		}
		// Saves the threshold that ShowOver and BackToOver compare the coin balance against.
		SettingData.SetCoinMinBuyIt (min);
	}
	// textload	
	private void LoadTextOver(){
		// Copies the static OneStartGame strings into the labels. The replay text is used for
		// three different buttons.
		lbbtnreplayplus.text=OneStartGame._txtreplay;
		lbbtnreplay.text=OneStartGame._txtreplay;
		lbnameday.text=OneStartGame._txtDay;
		lbcontinue.text=OneStartGame._txtreplay;
		//
		lbShopnamecase.text=OneStartGame._txticecase;
		lbshopnamecream.text=OneStartGame._txticecream;
		lbshopCup.text=OneStartGame._txticeConeCup;
		lbshoptopping.text=OneStartGame._txticetoping;
		lbmessshop.text=OneStartGame._txtmessRequest;
		lbbackshop.text=OneStartGame._txtBack;
		lbbackchilshop.text=OneStartGame._txtBack;
	}
	private void LoadDateChar(){
		// Builds the day countdown for the locked character category: the category name, a
		// language-specific prefix, the value 30 - day, and a suffix. For example, on day 12 the
		// number shown is 18. Languages without a case use the same pair as English.
		string des1 = string.Empty;
		string des2 = string.Empty;
		switch(Application.systemLanguage)	
		{
		case SystemLanguage.English:
			des1 = " ";
			des2 = " days left";
			break;
		case SystemLanguage.Japanese:
			des1 = " あと ";	
			des2 = " 日";
			break;
		case SystemLanguage.ChineseSimplified:
			des1 =" 第 ";	
			des2 =" 天后";
			break;	
		case SystemLanguage.ChineseTraditional:
			des1 =" 第 ";	
			des2 =" 天后";	
			break;	
		case SystemLanguage.Russian:
			des1 = " Осталось ";
			des2 =" дней";
			break;
		case SystemLanguage.French:
			des1 = " ";
			des2 = " jours restants";
			break;	
		case SystemLanguage.German:
			des1 = " Noch ";
			des2 = " Tage";
			break;		
		case SystemLanguage.Korean:
			des1 = " ";
			des2 = " 일이 남았습니다";
			break;	
		case SystemLanguage.Italian:
			des1 = " Dopo il ";	
			des2 = " °";
			break;	
		case SystemLanguage.Dutch:
			des1 = " Na ";	
			des2 = string.Empty;	
			break;
		case SystemLanguage.Portuguese:
			des1 = " Após a ";	
			des2 = string.Empty;	
			break;
		default:
			des1 = " ";
			des2 = " days left";
			break;
		}
		// Only CheckListItemShop calls this, and only when the day is below 30, so the number
		// shown is at least 1.
		lbCharDay.text=OneStartGame._txticechar +des1+ (30 - SettingData.GetDate ())+ des2;
	}
	
	/// <summary>
	/// Reapplies the results frames for the current IsOver with the same mapping as ShowOver, but
	/// changes no label and plays no sound. This picks up new frame sets after ChangeAnimOver.
	/// </summary>
	public void ReloadOver(){
		switch (IsOver) {
		case 1:		//win
			CharOver.frames = listCharOver01;
			break;
		case 2:		//over
			CharOver.frames = listCharOver03;
			break;
		case 3:		//plus 15
			CharOver.frames = listCharOver01;
			break;
		case 4:		//plus 50
			CharOver.frames = listCharOver02;
			break;
		case 5:		//play 1000 day
			CharOver.frames = listCharOver02;
			break;
		}
	}
	
	private void LoadtextShop () {
		// Fills OneStartGame's static result texts, category names and item name arrays for the
		// device language. Every case, including the default, assigns the same set of fields. The
		// row builders index the name arrays up to 29, 9, 9 and 6, so each array must hold at
		// least 30, 10, 10 and 7 entries in item order.
		switch(Application.systemLanguage)	
		{
		case SystemLanguage.Japanese: {
			OneStartGame._txtwin = "良かった！良かった！";
			OneStartGame._txtOver = "どんまい！どんまい！";
			OneStartGame._txtnewrecord = "新記録おめでとう！";
			OneStartGame._txt4over = "最高だね！";
			OneStartGame._txt100day = "1,000日クリアおめでとう！";
			OneStartGame._txtreplay = "続ける";
			OneStartGame._txtmessRequest = "いらっしゃいませ。ご用はなんですか？";
			OneStartGame._txtthanks = "ありがとうございました。\nまたよろしくね！";
			
			OneStartGame._txticecase = "アイスケース";
			OneStartGame._txticecream = "アイスクリーム";
			OneStartGame._txticeConeCup = "コーン＆カップ";
			OneStartGame._txticetoping = "トッピング";
			OneStartGame._txticechar = "キャラクター";
			
			// Entry i names cream item i, and it pairs with listCostCream[i] and ownership entry
			// i.
			string[]listtxtCream ={"バニラ",
				"チョコ",			
				"いちご",
				"オレンジ",
				"ぶどう",
				"レモン",			
				"クッキーチョコ",			
				"ピーチ",
				"抹茶",
				"ミントチョコ",			
				"チョコチップ",			
				"ラムレーズン",
				"ベリー",
				"モカ",			
				"ピスタチオ",			
				"チョコナッツ",
				"ナッツ",
				"ブルーベリー",			
				"ソーダ",			
				"パンプキン",
				"チョコバナナ",
				"ベリーベリー",			
				"グリーンラム",			
				"ベリーチップ",
				"塩",			
				"宇治金時",
				"シトラス",
				"スターチップ",
				"レモネード",
				"キャラメル"
			};
			OneStartGame.listtxtCream = listtxtCream;
			// Entry i names cup item i, and it pairs with listCostCup[i].
			string[]listtxtCup = {"コーン",
				"カップ",			
				"ワッフルコーン",
				"ピンクのカップ",			
				"ブラウンコーン",
				"青いカップ",
				"ブラックコーン",
				"シルバーカップ",
				"デラックスコーン",
				"ゴールドカップ"
			};
			OneStartGame.listtxtCup = listtxtCup;
			// Entry i names topping item i, and it pairs with listCostTopping[i].
			string[]listtxttopping = {"生クリーム",
				"チョコクリーム",			
				"いちごシロップ",
				"レモンシロップ",			
				"メロンシロップ",
				"ブルーハワイ",
				"ビーンズ",
				"チョコチップ",
				"クラッシュクッキー",
				"ベリーベリー"
			};
			OneStartGame.listtxttopping = listtxttopping;
			// Entry i names character i, and it pairs with listCostChar[i] and salesman index i in
			// ChangeAnimOver.
			string[]listtxtchar = {"トニー",
				"ジョージ",			
				"ドロイドBCG",
				"カトリーヌ",			
				"イワノフ",
				"ケン",
				"セイラ"
			};
			OneStartGame.listtxtchar = listtxtchar;
			break;
		}
		// Simplified Chinese sets the same fields as the other cases, with arrays of the same
		// lengths.
		case SystemLanguage.ChineseSimplified: {
			OneStartGame._txtwin = "太棒啦！太棒啦！";
			OneStartGame._txtOver = "没关系！没关系！";
			OneStartGame._txtnewrecord = "恭喜您创造新纪录！";
			OneStartGame._txt4over = "极好的！";
			OneStartGame._txt100day = "恭喜您！清除1000天！";
			OneStartGame._txtreplay = "重新比赛";
			OneStartGame._txtmessRequest = "我能帮您吗？";
			OneStartGame._txtthanks = "谢谢您！再见！";
			
			OneStartGame._txticecase = "冰盒";
			OneStartGame._txticecream = "冰淇淋";
			OneStartGame._txticeConeCup = "圆锥杯";
			OneStartGame._txticetoping = "配料";
			OneStartGame._txticechar = "字符";
			
			string[]listtxtCream ={"香草",
				"巧克力",			
				"草莓",
				"橙子",
				"葡萄",
				"柠檬",			
				"巧克力饼干",			
				"桃子",
				"绿茶",
				"薄荷巧克力",			
				"巧克力片",			
				"兰姆葡萄干",
				"浆果",
				"摩卡",			
				"开心果",			
				"巧克力坚果",
				"坚果",
				"蓝莓",			
				"苏打",			
				"南瓜",
				"巧克力香蕉",
				"浆果",			
				"绿色朗姆酒",			
				"浆果片",
				"咸的",			
				"绿茶和香豆",
				"柑橘",
				"星形薯片",
				"柠檬水",
				"焦糖"
			};
			OneStartGame.listtxtCream = listtxtCream;
			string[]listtxtCup = {"圆锥体",
				"杯子",			
				"圆锥形华夫卷筒",
				"粉红杯",			
				"棕色圆锥卷筒",
				"蓝杯",
				"黑色圆锥卷筒",
				"银杯",
				"豪华圆锥卷筒",
				"金杯"
			};
			OneStartGame.listtxtCup = listtxtCup;
			string[]listtxttopping = {" 鲜奶油",
				"奶油夹心巧克力",			
				"草莓糖浆",
				"柠檬糖浆",			
				"甜瓜糖浆",
				"蓝色夏威夷",
				"豆子",
				"巧克力片",
				"碎饼干",
				"浆果"
			};
			OneStartGame.listtxttopping = listtxttopping;
			string[]listtxtchar = {"托尼",
				"乔治",			
				"Droid BCG",
				"凯瑟琳",			
				"伊万诺夫",
				"肯恩",
				"萨拉"
			};
			OneStartGame.listtxtchar = listtxtchar;
			break;
		}
		// Traditional Chinese texts. As in the other cases, each array is replaced whole rather
		// than edited entry by entry.
		case SystemLanguage.ChineseTraditional: {
			OneStartGame._txtwin = "太棒啦！太棒啦！";
			OneStartGame._txtOver = "沒關係！沒關係！";
			OneStartGame._txtnewrecord = "恭喜您創造新紀錄！";
			OneStartGame._txt4over = "Awesome";
			OneStartGame._txt100day = "恭喜您！清除1000天！";
			OneStartGame._txtreplay = "重新比賽";
			OneStartGame._txtmessRequest = "我能幫您嗎？";
			OneStartGame._txtthanks = "謝謝您！再見！";
			
			OneStartGame._txticecase = "冰盒";
			OneStartGame._txticecream = "冰淇淋";
			OneStartGame._txticeConeCup = "圓錐杯";
			OneStartGame._txticetoping = "配料";
			OneStartGame._txticechar = "字元";
			
			string[]listtxtCream ={"香草",
				"巧克力",			
				"草莓",
				"柳丁",
				"葡萄",
				"檸檬",			
				"巧克力餅乾",			
				"桃子",
				"綠茶",
				"薄荷巧克力",			
				"巧克力片",			
				"蘭姆葡萄乾",
				"漿果",
				"摩卡",			
				"開心果",			
				"巧克力堅果",
				"堅果",
				"藍莓",			
				"蘇打",			
				"南瓜",
				"巧克力香蕉",
				"漿果",			
				"綠色朗姆酒",			
				"漿果片",
				"鹹的",			
				"綠茶和香豆",
				"柑橘",
				"星形薯片",
				"檸檬水",
				"焦糖"
			};
			OneStartGame.listtxtCream = listtxtCream;
			string[]listtxtCup = {" 圓錐體",
				"杯子",			
				"圓錐形華夫捲筒",
				"粉紅杯",			
				"棕色圓錐捲筒",
				"藍杯",
				"黑色圓錐捲筒",
				"銀盃",
				"豪華圓錐捲筒",
				"金杯"
			};
			OneStartGame.listtxtCup = listtxtCup;
			string[]listtxttopping = {"鮮奶油",
				"奶油夾心巧克力",			
				"草莓糖漿",
				"檸檬糖漿",			
				"甜瓜糖漿",
				"藍色夏威夷",
				"豆子",
				"巧克力片",
				"碎餅乾",
				"漿果"
			};
			OneStartGame.listtxttopping = listtxttopping;
			string[]listtxtchar = {"托尼",
				"喬治",			
				"Droid BCG",
				"凱薩琳",			
				"伊萬諾夫",
				"肯恩",
				"薩拉"
			};
			OneStartGame.listtxtchar = listtxtchar;
			break;
		}
		// Russian texts fill the same fields in the same order.
		case SystemLanguage.Russian: {
			OneStartGame._txtwin = "Отлично! Отлично!";
			OneStartGame._txtOver = "Не беда! Не беда!";
			OneStartGame._txtnewrecord = "Новый рекорд, поздравляем!";
			OneStartGame._txt4over = "Потрясающе!";
			OneStartGame._txt100day = "1000 дней чистой прибыли, поздравляем!";
			OneStartGame._txtreplay = "Воспроизвести";
			OneStartGame._txtmessRequest = "Чем могу вам помочь?";
			OneStartGame._txtthanks = "Спасибо. До скорой встречи!";
			
			OneStartGame._txticecase = "Ящик со льдом";
			OneStartGame._txticecream = "Мороженое";
			OneStartGame._txticeConeCup = "Стаканчик и чашка";
			OneStartGame._txticetoping = "Поливка";
			OneStartGame._txticechar = "Персонаж";
			
			string[]listtxtCream ={"Ваниль",
				"Шоколад",			
				"Клубника",
				"Апельсин",
				"Виноград",
				"Лимон",			
				"Шоколад с печеньем",			
				"Персик",
				"Зеленый чай",
				"Шоколад с мятой",			
				"Шоколадная стружка",			
				"Ромовый изюм",
				"Ягоды",
				"Мокко",			
				"Фисташки",			
				"Орехи в шоколаде",
				"Орехи",
				"Черника",			
				"Содовая вода",			
				"Тыква",
				"Бананы в шоколаде",
				"Ягоды Ягоды",			
				"Зеленый ром",			
				"Чипсы с ягодами",
				"Соль",			
				"Зеленый чай и сладкие бобы",
				"Citrus", 
				"Чипсы-звездочка",
				"Лимонад",
				"Карамель"
			};
			OneStartGame.listtxtCream = listtxtCream;
			string[]listtxtCup = {"Стаканчик",
				"Чашка",			
				"Вафельный стаканчик",
				"Розовая чашка",			
				"Коричневый стаканчик",
				"Голубая чашка",
				"Черный стаканчик",
				"Серебристая чашка",
				"Стаканчик люкс",
				"Золотистая чашка"
			};
			OneStartGame.listtxtCup = listtxtCup;
			string[]listtxttopping = {"Свежие сливки",
				"Сливки с шоколадом",			
				"Клубничный сироп",
				"Лимонный сироп",			
				"Дынный сироп",
				"Голубые Гавайи",
				"Бобы",
				"Шоколадная стружка",
				"Крошеное печенье",
				"Ягоды Ягоды"
			};
			OneStartGame.listtxttopping = listtxttopping;
			string[]listtxtchar = {"Тони",
				"Джордж",			
				"Робот-инопланетянин",
				"Екатерина",			
				"Иванов",
				"Кен",
				"Сара"
			};
			OneStartGame.listtxtchar = listtxtchar;
			break;
		}
		// French texts fill the same fields.
		case SystemLanguage.French: {
			OneStartGame._txtwin = "Bien! Bien!";
			OneStartGame._txtOver = "Tant pis! Tant pis!";
			OneStartGame._txtnewrecord = "Félicitations, nouveau record !";
			OneStartGame._txt4over = "Génial !";
			OneStartGame._txt100day = "Félicitations 1.000 jours !";
			OneStartGame._txtreplay = "Rejouer";
			OneStartGame._txtmessRequest = "Puis-je vous aider ? ";
			OneStartGame._txtthanks = "Je vous remercie. A bientôt !";
			
			OneStartGame._txticecase = "Cas de Flace";
			OneStartGame._txticecream = "Crème Glacée";
			OneStartGame._txticeConeCup = "Cone & Coupe";
			OneStartGame._txticetoping = "Garniture";
			OneStartGame._txticechar = "Personnage";
			
			string[]listtxtCream ={"Vanille",
				"Chocolat",			
				"Fraise",
				"Orange",
				"Raisins",
				"Citron",			
				"Cookie au chocolat",			
				"Pêche",
				"Matcha",
				"Chocolat à la menthe",			
				"Pépites de chocolat",			
				"Raisins au rhum",
				"Baie",
				"Moka",			
				"Pistache",			
				"Noix enrobées de chocolat",
				"Noisettes",
				"Myrtille",			
				"Soda",			
				"Citrouille",
				"Chocolat banane",
				"Berry Berry",			
				"Rhum vert",			
				"Copeaux de baies",
				"Sel",			
				"Thé vert & haricots sucrés",
				"Agrumes",
				"Chips star",
				"Limonade",
				"Caramel"
			};
			OneStartGame.listtxtCream = listtxtCream;
			string[]listtxtCup = { " Cône",
				"Gobelet",			
				"Cône de Gaufre",
				"Gobelet Rose",			
				"Cône Marron",
				"Cône Bleu",
				"Cône Noir",
				"Gobelet Argent",
				"Cône Deluxe",
				"Gobelet Or"
			};
			OneStartGame.listtxtCup = listtxtCup;
			string[]listtxttopping = {"Crème Fraîche",
				"Crème au Chocolat",			
				"Sirop de Fraise",
				"Sirop de Citron",			
				"Sirop de Melon",
				"Blue Hawaii",
				"Haricots",
				"Pépites de Chocolat",
				"Cookies Crash",
				"Berry Berry"
			};
			OneStartGame.listtxttopping = listtxttopping;
			string[]listtxtchar = {"Tony",
				"Georges",			
				"Droid BCG",
				"Catherine",			
				"Ivanov",
				"Ken",
				"Sara"
			};
			OneStartGame.listtxtchar = listtxtchar;
			break;
		}
		// German texts fill the same fields.
		case SystemLanguage.German: {
			OneStartGame._txtwin = "Gut! Gut! ";
			OneStartGame._txtOver = "Keine Sorge! Keine Sorge!";
			OneStartGame._txtnewrecord = "Neuer Rekord Herzlichen Glückwunsch!";
			OneStartGame._txt4over = "Super!";
			OneStartGame._txt100day = "1, 000 Tage geschafft, Herzlichen Glückwunsch!";
			OneStartGame._txtreplay = "Fortsetzen";
			OneStartGame._txtmessRequest = "Kann ich Ihnen helfen?";
			OneStartGame._txtthanks = "Vielen Dank und kommen Sie bald wieder!";
			
			OneStartGame._txticecase = "Eisbehälter";
			OneStartGame._txticecream = "Eis";
			OneStartGame._txticeConeCup = "Waffeln & Becher";
			OneStartGame._txticetoping = "Zutaten";
			OneStartGame._txticechar = "Spielfigur";
			
			string[]listtxtCream ={"Vanille",
				"Schokolade",			
				"Erdbeere",
				"Orange",
				"Trauben",
				"Zitrone",			
				"Cookie-Schokolade",			
				"Pfirsich",
				"Grüntee",
				"Mint-Schokolade",			
				"Schokolade-Chips",			
				"Rum-Rosinen",
				"Beere",
				"Mokka",			
				"Pistazie",			
				"Schokolade-Nuss",
				"Nüsse",
				"Blaubeere",			
				"Soda",			
				"Kürbis",
				"Schokobanane",
				"Berry Berry",			
				"Grüner Rum",			
				"Berry-Chips",
				"Salz",			
				"Grüntee & süße Bohnen",
				"Limone",
				"Sterne-Chips",
				"Limonade",
				"Karamell"
			};
			OneStartGame.listtxtCream = listtxtCream;
			string[]listtxtCup = {" Waffel",
				"Becher",			
				"Eiswaffel",
				"Rosa Becher",			
				"Braune Waffel",
				"Blaue Tasse",
				"Schwarze Waffel",
				"Silberbecher",
				"Deluxe Waffel",
				"Goldener Becher"
			};
			OneStartGame.listtxtCup = listtxtCup;
			string[]listtxttopping = {"Sahne",
				"Schokoladencreme",			
				"Erdbeer-Sirup",
				"Zitronen-Sirup",			
				"Melonen-Sirup",
				"Blue Hawaii",
				"Bohnen",
				"Schokolade-Chips",
				"Crash-Cookies",
				"Berry Berry"
			};
			OneStartGame.listtxttopping = listtxttopping;
			string[]listtxtchar = {"Tony",
				"George",			
				"Droid BCG",
				"Catherine",			
				"Ivanov",
				"Ken",
				"Sara"
			};
			OneStartGame.listtxtchar = listtxtchar;
			break;
		}
		// Korean texts fill the same fields.
		case SystemLanguage.Korean: {
			OneStartGame._txtwin = "좋아요! 좋아요!";
			OneStartGame._txtOver = "됐습니다! 됐습니다!";
			OneStartGame._txtnewrecord = "축하합니다, 새로운 기록을 달성했어요!";
			OneStartGame._txt4over = "최고에요!";
			OneStartGame._txt100day = "1000일 클리어했습니다, 축하합니다!";
			OneStartGame._txtreplay = "재생";
			OneStartGame._txtmessRequest = "무엇을 도와 드릴까요?";
			OneStartGame._txtthanks = "감사합니다. 또 오세요!";
			
			OneStartGame._txticecase = "얼음통";
			OneStartGame._txticecream = "아이스크림";
			OneStartGame._txticeConeCup = "콘과 컵";
			OneStartGame._txticetoping = "토핑";
			OneStartGame._txticechar = "캐릭터";
			
			string[]listtxtCream ={"바닐라",
				"초콜릿",			
				"딸기",
				"오렌지",
				"포도",
				"레몬",			
				"쿠키 초코",			
				"복숭아",
				"녹차",
				"민트 초콜릿",			
				"초콜릿 칩",			
				"럼 건포도",
				"베리",
				"모카",			
				"피스타치오",			
				"초콜릿 너트",
				"견과류",
				"블루 베리",			
				"소다",			
				"호박",
				"초콜릿 바나나",
				"베리 베리",			
				"녹색 럼",			
				"베리 칩",
				"소금",			
				"녹차와 달콤한 콩",
				"감귤",
				"스타 칩",
				"레모네이드",
				"캐러멜"
			};
			OneStartGame.listtxtCream = listtxtCream;
			string[]listtxtCup = {" 콘",
				"컵",			
				"와플 콘",
				"핑크 컵",			
				"브라운 콘",
				"블루 컵",
				"블랙 콘",
				"실버 컵",
				"디럭스 콘",
				"골드 컵"
			};
			OneStartGame.listtxtCup = listtxtCup;
			string[]listtxttopping = {"신선한 크림",
				"초콜릿 크림",			
				"딸기 시럽",
				"레몬 시럽",			
				"멜론 시럽",
				"블루 하와이",
				"콩",
				"초콜릿 칩",
				"충돌 쿠키",
				"베리 베리"
			};
			OneStartGame.listtxttopping = listtxttopping;
			string[]listtxtchar = {" 토니",
				"조지",			
				"드로이드BCG",
				"캐서린",			
				"이바노프",
				"켄",
				"사라"
			};
			OneStartGame.listtxtchar = listtxtchar;
			break;
		}
		// Italian texts fill the same fields.
		case SystemLanguage.Italian: {
			OneStartGame._txtwin = "E 'stato bello! E 'stato bello!";
			OneStartGame._txtOver = "Non ti preoccupare!Non ti preoccupare!";
			OneStartGame._txtnewrecord = "Nuovo record Congratulazioni!";
			OneStartGame._txt4over = "Migliori di voi!";
			OneStartGame._txt100day = "Congratulazioni 1, 000 giorni liberi!";
			OneStartGame._txtreplay = "Continuare";
			OneStartGame._txtmessRequest = "Posso aiutarla Cosa abuso?";
			OneStartGame._txtthanks = "Grazie a tutti! Ci vediamo i migliori saluti!";
			
			OneStartGame._txticecase = "Contenitore del Ghiaccio";
			OneStartGame._txticecream = "Gelato";
			OneStartGame._txticeConeCup = "Cone & Cup";
			OneStartGame._txticetoping = "Guarnizione";
			OneStartGame._txticechar = "Carattere";
			
			string[]listtxtCream ={"Vaniglia",
				"Cioccolata",			
				"La Fragola",
				"Arancione",
				"Uva",
				"Limone",			
				"Biscotto al Cioccolato",			
				"Pesca",
				"Matcha",
				"Cioccolato Alla Menta",			
				"Gocce di Cioccolato",			
				"Uvetta Rum",
				"Bacca",
				"Moca",			
				"Pistacchio",			
				"Frutta a guscio di Cioccolato",
				"Noccioline",
				"Mirtillo",			
				"Soda",			
				"Zucca",
				"Cioccolato di Banana",
				"Bacca Bacca",			
				"Rum Verde",			
				"Chip Bacca",
				"Sale",			
				"Uji Kintoki",
				"Agrume",
				"Chip Stella",
				"Limonata",
				"Caramello"
			};
			OneStartGame.listtxtCream = listtxtCream;
			string[]listtxtCup = {" Cono",
				"Tazza",			
				"Cono di Cialda",
				"Coppa Rosa",			
				"Cono Brown",
				"Tazza Blu",
				"Cono Nero",
				"Coppa D'argento",
				"Mais Deluxe",
				"Gold Cup"
			};
			OneStartGame.listtxtCup = listtxtCup;
			string[]listtxttopping = {"Crema Fresca",
				"Crema al Cioccolato",			
				"Sciroppo di Fragole",
				"Sciroppo di Limone",			
				"Sciroppo Melone",
				"Blue Hawaii",
				"Fagioli",
				"Gocce di Cioccolato",
				"Biscotti Crash",
				"Bacca Bacca"
			};
			OneStartGame.listtxttopping = listtxttopping;
			string[]listtxtchar = {"Tony",
				"George",			
				"Droid BCG",
				"Catherine",			
				"Ivanov",
				"Ken",
				"Sara"
			};
			OneStartGame.listtxtchar = listtxtchar;
			break;
		}
		// Dutch texts fill the same fields.
		case SystemLanguage.Dutch: {
			OneStartGame._txtwin = "Het was goed! Het was goed!";
			OneStartGame._txtOver = "Never mind! Never mind!";
			OneStartGame._txtnewrecord = "Nieuw record Gefeliciteerd!";
			OneStartGame._txt4over = "Best's u!";
			OneStartGame._txt100day = "1, 000 dagen duidelijk Gefeliciteerd!";
			OneStartGame._txtreplay = "Voortzetten";
			OneStartGame._txtmessRequest = "Kan ik u helpen Wat misbruik?";
			OneStartGame._txtthanks = "Dank u allen! Tot ziens Met vriendelijke groet!";
			
			OneStartGame._txticecase = "Ice container";
			OneStartGame._txticecream = "Ijs";
			OneStartGame._txticeConeCup = "Cone & Cup";
			OneStartGame._txticetoping = "Topping";
			OneStartGame._txticechar = "Karakter";
			
			string[]listtxtCream ={"Vanille",
				"Chocolade",			
				"de aardbei",
				"Oranje",
				"Druiven",
				"Citroen",			
				"Cookie Chocolade",			
				"Perzik",
				"Matcha",
				"Muntchocolade",			
				"Chocolate Chips",			
				"Rum Rozijnen",
				"Bes",
				"Mocha",			
				"Pistache",			
				"Chocolade Noten",
				"Noten",
				"Bosbes",			
				"Soda-",			
				"Pompoen",
				"Chocolade Banaan",
				"Berry Berry",			
				"Groene Rum",			
				"Berry Chips",
				"Zout",			
				"Uji Kintoki",
				"Citrus",
				"Ster chips",
				"Limonade",
				"Karamel"
			};
			OneStartGame.listtxtCream = listtxtCream;
			string[]listtxtCup = {" Kegel",
				"Kop",			
				"Wafelkegel",
				"Roze Cup",			
				"Bruine Kegel",
				"Blauwe Kop",
				"Zwarte Kegel",
				"Zilveren Beker",
				"Deluxe Maïs",
				"Gold Cup"
			};
			OneStartGame.listtxtCup = listtxtCup;
			string[]listtxttopping = {"Verse Room",
				"Chocoladeroom",			
				"Ardbeien Siroop",
				"Citroen Siroop",			
				"Meloen Siroop",
				"Blue Hawaii",
				"Bonen",
				"Chocolate Chips",
				"Crash Cookies",
				"Berry Berry"
			};
			OneStartGame.listtxttopping = listtxttopping;
			string[]listtxtchar = {"Tony",
				"George",			
				"Droid BCG",
				"Catherine",			
				"Ivanov",
				"Ken",
				"Sara"
			};
			OneStartGame.listtxtchar = listtxtchar;
			break;
		}
		// Portuguese texts fill the same fields.
		case SystemLanguage.Portuguese: {
			OneStartGame._txtwin = "Foi bom! Foi bom!";
			OneStartGame._txtOver = "Não importa! Não importa!";
			OneStartGame._txtnewrecord = "Parabéns novos recordes!";
			OneStartGame._txt4over = "Melhores é você!!";
			OneStartGame._txt100day = "Parabéns 1, 000 dias claros!";
			OneStartGame._txtreplay = "Continuar";
			OneStartGame._txtmessRequest = "Osso ajudá-lo O uso incorreto?";
			OneStartGame._txtthanks = "Obrigado a todos! Veja você Atenciosamente!";
			
			OneStartGame._txticecase = "Recipiente de gelo";
			OneStartGame._txticecream = "Sorvete";
			OneStartGame._txticeConeCup = "Cone & Cup";
			OneStartGame._txticetoping = "Avantajado";
			OneStartGame._txticechar = "Personagem";
			
			string[]listtxtCream ={"Baunilha",
				"Chocolate",			
				"o Morango",
				"Laranja",
				"Uvas",
				"Limão",			
				"Bolinho de chocolate",			
				"Pêssego",
				"Matcha",
				"Mint Chocolate",			
				"Lascas de chocolate",			
				"Passas rum",
				"Baga",
				"Mocha",			
				"Pistache",			
				"Porcas de Chocolate",
				"Nozes",
				"Mirtilo",			
				"Refrigerante",			
				"Abóbora",
				"Chocolate de Banana",
				"Berry Berry",			
				"Rum Verde",			
				"Baga Batatas Fritas",
				"Sal",			
				"Uji Kintoki",
				"Citrus",
				"Chips de Estrela",
				"Limonada",
				"Caramelo"
			};
			OneStartGame.listtxtCream = listtxtCream;
			string[]listtxtCup = {"Cone",
				"Copo",			
				"Waffle Cone",
				"Copo-de-Rosa",			
				"Cone Brown",
				"Copo Azul",
				"Preto Cone",
				"Copo de Prata",
				"Milho de Luxo",
				"Gold Cup"
			};
			OneStartGame.listtxtCup = listtxtCup;
			string[]listtxttopping = {"Creme Fresco",
				"Creme de Chocolate",			
				"Xarope de Morango",
				"Xarope de Limão",			
				"Xarope Melon",
				"Blue Hawaii",
				"Feijões",
				"Lascas de Chocolate",
				"Biscoitos Crash",
				"Berry Berry"
			};
			OneStartGame.listtxttopping = listtxttopping;
			string[]listtxtchar = {" Tony",
				"George",			
				"Droid BCG",
				"Catherine",			
				"Ivanov",
				"KEN",
				"Sara"
			};
			OneStartGame.listtxtchar = listtxtchar;
			break;
		}
		// English and every language without its own case use these texts, so the static fields
		// are always set whatever the device language.
		default: {
			OneStartGame._txtwin = "Great! Great!";
			OneStartGame._txtOver = "Never mind! Never mind!";
			OneStartGame._txtnewrecord = "Congratulations, new record! ";
			OneStartGame._txt4over = "Awesome!";
			OneStartGame._txt100day = "1,000 days clear, Congratulations!";
			OneStartGame._txtreplay = "Replay";
			OneStartGame._txtmessRequest = "May I help you?";
			OneStartGame._txtthanks = "Thank you. See you soon!";
			
			OneStartGame._txticecase = "Ice Case";
			OneStartGame._txticecream = "Ice Cream";
			OneStartGame._txticeConeCup = "Cone & Cup";
			OneStartGame._txticetoping = "Topping";
			OneStartGame._txticechar = "Character";
			
			
			// Reference order for the item names. Other languages list the same items at the same
			// indices, so prices and ownership stay aligned whichever language is active.
			string[]listtxtCream ={"Vanilla",
				"Chocolate",			
				"Strawberry",
				"Orange",
				"Grapes",
				"Lemon",			
				"Cookie Chocolate",			
				"Peach",
				"Green Tea",
				"Mint Chocolate",			
				"Chocolate Chips",			
				"Rum Raisins",
				"Berry",
				"Mocha",			
				"Pistachio",			
				"Chocolate Nuts",
				"Nuts",
				"Blueberry",			
				"Soda",			
				"Pumpkin",
				"Chocolate Banana",
				"Berry Berry",			
				"Green Rum",			
				"Berry Chips",
				"Salt",			
				"Green Tea & Sweet Beans",
				"Citrus",
				"Star Chips",
				"Lemonade",
				"Caramel"
			};
			OneStartGame.listtxtCream = listtxtCream;
			string[]listtxtCup = {"Cone",
				"Cup",			
				"Waffle Cone",
				"Pink Cup",			
				"Brown Cone",
				"Blue Cup",
				"Black Cone",
				"Silver Cup",
				"Deluxe Cone",
				"Gold Cup"
			};
			OneStartGame.listtxtCup = listtxtCup;
			string[]listtxttopping = {"Fresh Cream",
				"Chocolate Cream",			
				"Strawberry Syrup",
				"Lemon Syrup",			
				"Melon Syrup",
				"Blue Hawaii",
				"Beans",
				"Chocolate Chips",
				"Crash Cookies",
				"Berry Berry"
			};
			OneStartGame.listtxttopping = listtxttopping;
			string[]listtxtchar = {"Tony",
				"George",			
				"Droid BCG",
				"Catherine",			
				"Ivanov",
				"Ken",
				"Sara"
			};
			OneStartGame.listtxtchar = listtxtchar;
			break;
		}
		}
	}
	
}
