/*
 * A persistent start-up object survives scene loads and does several jobs. It clones the
 * leaderboard prefab, requests the MENU scene and fills static UI strings for the device language.
 * It also uses two stored launch counters to decide when to show the rate and share dialogs. The
 * close handlers for those dialogs rewrite the counters so that each dialog either returns later
 * or stops appearing. Other scripts reach the shared AudioSource through Instance to swap clips,
 * change volume and stop or restart the background music; every play path checks the music setting
 * first.
 */
using UnityEngine;

public class OneStartGame : MonoSingleton<OneStartGame> { 
	/// <summary>
	/// This prefab is cloned once in Start, into the scene that is active then.
	/// </summary>
	public GameObject Preleaderboard;
	/// <summary>
	/// Fixed-size static arrays of 30, 10, 10 and 7 entries; each element starts as null.
	/// </summary>
	public static string[] listtxtCream = new string[30];
	public static string[] listtxtCup = new string[10];
	public static string[] listtxttopping = new string[10];
	public static string[] listtxtchar = new string[7];

	/// <summary>
	/// Static strings are shared by every scene. SettingLangua fills many of them, and the rate and
	/// share dialogs read them, so they stay null until SettingLangua has run.
	/// </summary>
	public static string _txtRatedialogAndroid;
	public static string _txtRatedialogIos;

	public static string _txttitleSetting;
	public static string _txtmusic;
	public static string _txtmusicOn;
	public static string _txtmusicOff;
	public static string _txtSound;
	public static string _txtSoundOn;
	public static string _txtSoundOff;
	public static string _txtResetGame;
	public static string txtReview;
	public static string _txtconReview1;
	public static string _txtconReview2;

	public static string _txtRate;
	public static string _txtlate;
	public static string _txtNotrate;
	public static string _txtBack;
	public static string _txttitlehelp;
	public static string _txtconhelp1;
	public static string _txtconhelp2;
	public static string _txtconhelp3;

	public static string _txtstatuslever;
	public static string _txteasy;
	public static string _txtnormal;
	public static string _txthard;
	public static string _txtDay;
	public static string _txtspeedcontest;
	public static string _txtTonycard;
	public static string _txtnewrecord;
	public static string _txtwin;
	public static string _txtOver;
	public static string _txt4over;
	public static string _txt100day;
	public static string _txtreplay;
	public static string _txtmessRequest;
	public static string _txtthanks;
	public static string _txticecase;
	public static string _txticecream;
	public static string _txticeConeCup;
	public static string _txticetoping;
	public static string _txticechar;
	public static string _txtmessaCard;
	public static string _txtwincard;
	public static string _txtovercard;	
	public static string _txtTieleShareGame;

	public static string txtsharefb;
	public static string txtsharetw;
	public static string txtcancel;

	/// <summary>
	/// This single AudioSource is shared by all the music methods, which switch its clip, volume
	/// and play state.
	/// </summary>
	public AudioSource bg;
	/// <summary>
	/// PlayMusic uses indexes 0 and 1; RePlayMusicInDay takes any index from its caller, and an
	/// index outside the array throws.
	/// </summary>
	public AudioClip[] listAudiobg;
	
	public static bool oneloadlangue;

	public static bool oneloadtexthelp;

	public static bool oneloadtextSetting;

	public static bool onloadTextShop;

	public static bool oneLoadMusicShop;

	public static bool OneloadmucsicSpeed;

	public static bool oneloadmusicCard;




	void Awake()
	{
		// Keeping this object alive means Instance and the AudioSource stay usable across the
		// Application.LoadLevel calls made here and in other scenes.
		DontDestroyOnLoad(this.gameObject);
		// These static flags are set before Start and survive scene loads on their own,
		// independent of this object.
		oneloadtexthelp=true;
		oneloadtextSetting=true;
		onloadTextShop=true;
		oneLoadMusicShop = true;
		OneloadmucsicSpeed = true;
		oneloadmusicCard = true;



	}
	
	void Start()
	{
		GameObject obj = Instantiate(Preleaderboard) as GameObject;
		// This replaces the default clone name Unity gives to instantiated objects.
		obj.name = "LeaderBoard";
		// Start keeps running after this call, so the language setup and the dialog checks below
		// still execute.
		loadMenuGame();
		oneloadlangue=true;
		// The strings must be filled before the two checks, because both dialogs take their text
		// and captions from them.
		SettingLangua();
		CheckRateApp();
		CheckShareApp();
		
	}	

	void CheckRateApp()
	{
		// The stored rate value works as a launch counter. Any value other than 20 is incremented,
		// and exactly 20 shows the dialog instead. If no handled result arrives, it stays 20 and
		// the dialog shows again on the next launch.
		if(SettingData.GetRateApp()==20)
		{
			// The captions, in the order review, later and not rated, line up with the RATED,
			// REMIND and DECLINED cases in OnRatePopUpClose.
			AndroidRateUsPopUp  p =  AndroidRateUsPopUp.CreateRate( "Rate App", _txtRatedialogAndroid, "market://details?id=" + "com.lormetra.icecreamtonyshop" , txtReview, _txtlate, _txtNotrate);
			// The result arrives later through this event, after Start has returned.
			p.ActionComplete += OnRatePopUpClose;
		}else
		{
			SettingData.SetRateApp(SettingData.GetRateApp()+1);
		}
	  
	}
	
	void CheckShareApp()
	{
		// This uses the same counter scheme at 30, and every handled share result stores 31. From
		// 31 upward the increments never reach 30 again, so the dialog stops appearing.
		if(SettingData.GetShareApp()==30)
		{
			// Create is given string.Empty where the rate dialog passes a store link. The message
			// embeds the total score as stored at launch, while the close handler rebuilds the
			// text with the score read again when the user answers.
			AndroidRateUsPopUp  p =  AndroidRateUsPopUp.Create( _txtTieleShareGame, _txtTieleShareGame + " \n  Score: "+SettingData.GetTotalScore()+"\n#androidgames https://goo.gl/Qw4aFI #icecreamtony #gamepromo",string.Empty, txtsharefb, txtsharetw, txtcancel);
			p.ActionComplete += OnSharePopUpClose;
		}else
		{
			SettingData.SetShareApp(SettingData.GetShareApp()+1);
		}	  
	}
	
	/// <summary>
	/// Logs an error on entry and logs the value of any result outside the three named cases; no
	/// stored counter changes.
	/// </summary>
	void IOS_onRatePopUpClose(IOSDialogResult result) {
		Debug.LogError("llllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll");
		switch(result) {
		case IOSDialogResult.RATED:
			break;
		case IOSDialogResult.REMIND:
			break;
		case IOSDialogResult.DECLINED:
			break;
		default:
			Debug.LogError("defaultdefaultdefaultdefault: " +result);
			break;
		}
	}
	
	void OnRatePopUpClose(AndroidDialogResult result) {
		switch(result) {
		case AndroidDialogResult.RATED:
			// 30 is past 20, so the launch increments climb 31, 32 and so on and never show the
			// rate dialog again.
			SettingData.SetRateApp(30);
			break;
		case AndroidDialogResult.REMIND:
			// 10 restarts the count, so the dialog returns after ten more launches (10 up to 20).
			SettingData.SetRateApp(10);
			break;
		case AndroidDialogResult.DECLINED:
			SettingData.SetRateApp(30);
			break;
		}
	}
	
	/// <summary>
	/// RATED and REMIND post the same text to Facebook and Twitter through IOSSocialManager. All
	/// three handled results store 31, which ends the share prompts.
	/// </summary>
	void IOS_onSharePopUpClose(IOSDialogResult result) {
		switch(result) {
		case IOSDialogResult.RATED:
			ISN_Singleton<IOSSocialManager>.instance.FacebookPost(_txtTieleShareGame + " \n  Score: "+SettingData.GetTotalScore()+"\n#iosgames https://goo.gl/ho4kuU #icecreamtony #gamepromo", null, null);
			SettingData.SetShareApp(31);
			break;
		case IOSDialogResult.REMIND:
			ISN_Singleton<IOSSocialManager>.instance.TwitterPost(_txtTieleShareGame + " \n  Score: "+SettingData.GetTotalScore()+"\n#iosgames https://goo.gl/ho4kuU #icecreamtony #gamepromo", null, null);
			SettingData.SetShareApp(31);
			break;
		case IOSDialogResult.DECLINED:
			SettingData.SetShareApp(31);
			break;
		}
	}
	
	void OnSharePopUpClose(AndroidDialogResult result) {
		switch(result) {
		// The answer, including cancel, stores 31; the share text is rebuilt with the current
		// total score.
		case AndroidDialogResult.RATED://Facebook
			AndroidSocialGate.StartShareIntent(_txtTieleShareGame,  _txtTieleShareGame+" \n  Score: "+SettingData.GetTotalScore()+"\n#androidgames https://goo.gl/Qw4aFI #icecreamtony #gamepromo", "facebook.katana");
			SettingData.SetShareApp(31);
			break;
		case AndroidDialogResult.REMIND://Twitter
			AndroidSocialGate.StartShareIntent(_txtTieleShareGame,  _txtTieleShareGame+" \n  Score: "+SettingData.GetTotalScore()+"\n#androidgames https://goo.gl/Qw4aFI #icecreamtony #gamepromo", "twi");
			SettingData.SetShareApp(31);
			break;
		case AndroidDialogResult.DECLINED:
			SettingData.SetShareApp(31);
			break;
		}
	}
	
	void loadMenuGame()
	{
		// The scene is loaded by the name MENU.
		Application.LoadLevel("MENU");
	}
	
	public void PlayMusic()
	{
		// Stopping first means the new clip starts from its beginning. GetDateBG 0 or 1 selects
		// clip 0, and 2 or 3 selects clip 1; any other value keeps the clip already set.
		bg.Stop();
		switch(SettingData.GetDateBG()){
		case 0:
		case 1:
			bg.clip=listAudiobg[0];
			break;
		case 2:
		case 3:
			bg.clip=listAudiobg[1];
			break;
		}	
		// With a music setting other than 1, the source stays stopped after the Stop above.
		if (SettingData.GetMusic() == 1) {
			print("Playmusic");
			bg.Play();
		}
	}
	
	public void RePlayMusicInDay(int _isaudio){
		// Unlike PlayMusic, this also sets the volume to 0.2, the same level
		// ClickToturial.ReplayClick restores through PauseMusic.
		bg.Stop();
		bg.clip=listAudiobg[_isaudio];
		if (SettingData.GetMusic() == 1) {
			bg.volume =0.2f; 
			bg.Play();
		}
	}
	
	public void RePlayMusic()
	{
		// Plays the current clip as set; after StopMusic it starts again from the beginning.
		if (SettingData.GetMusic() == 1) {
			bg.Play();
		}
	}
	
	/// <summary>
	/// Changes only the volume, so the playback position is kept. ClickToturial passes 0 on pause
	/// and 0.2 on resume, and with music off the volume is left as it is.
	/// </summary>
	public void PauseMusic(float valuvolum)
	{
		if (SettingData.GetMusic() == 1) {
			bg.volume=valuvolum; 
		}
	}
	
	public void StopMusic()
	{
		// This stops playback regardless of the music setting.
		bg.Stop();
	}
	public void SettingLangua()
	{
		// Each language case assigns its own subset of the strings, and any field a case skips
		// keeps its earlier value or null. The Korean and Italian cases assign no difficulty, day
		// or mode labels, and no case assigns the settings or help strings.
		switch(Application.systemLanguage)
		{
		case SystemLanguage.English:
			_txtRatedialogAndroid="Thank you very much for playing. Please help us by rating " +"\" Ice cream Maker Tony's Shop \" . "+ "Your review will be easy and fast. Thank you for your cooperation.";
			_txtRatedialogIos="Do you want to recommend the iPhone / iPad app " +"\"Ice cream Maker Tony's Shop\" to your friends?";
			txtsharefb= "Inform on Facebook";
			txtsharetw = "Inform on Twitter";
			txtcancel="Cancel";
			txtReview="Reviews";
			_txtRate="Rate";
			_txtlate="Later";
			_txtNotrate="Not rated";
			_txtBack="Back";
			_txtstatuslever="What do you wanna do today?";
			_txteasy="Easy";
			_txtnormal="Normal";
			_txthard="Difficult";
			_txtDay="Day";
			_txtspeedcontest="Speed Contest";
			_txtTonycard="Card game with Tony";
			_txtmessaCard = "Choose the cards with the same picture!";
			_txtwincard = "Congrats!";
			_txtovercard ="Please come back to play again!";
			_txtTieleShareGame="Ice Cream Maker Tony’s Shop";
			break;
			
			
		case SystemLanguage.Japanese:
			_txtRatedialogAndroid="いつもご利用いただきありがとうございます。「アイスクリーム屋さん　トニーのお店」の評価にご協力ください。評価は簡単に完了します。ご協力お願いいたします。";
			_txtRatedialogIos="iPhone/iPadアプリ「アイスクリーム屋さん　トニーのお店」を友達にオススメしてもらえませんか？";
			txtsharefb= "Facebookで教える";
			txtsharetw = "Twitterで教える";
			txtcancel="キャンセル";
			txtReview="レビュー評価";
			_txtRate="評価する";
			_txtNotrate="評価しない";
			_txtlate="後で";
			_txtBack="戻る";
			_txtstatuslever="今日はどうしようかな？";
			_txteasy="やさしい";
			_txtnormal="ふつう";
			_txthard="むずかしい";
			// Japanese, like Chinese, uses a day label of its own form, and screens that show it
			// decide where it goes around the number.
			_txtDay="日目";
			_txtspeedcontest="スピードコンテスト";
			_txtTonycard="トニーとカード";
			_txtmessaCard = "同じ絵のカードを\n選んでね！";
			_txtwincard ="おめでとう！";
			_txtovercard ="またチャレンジしてね！";
			_txtTieleShareGame="アイスクリーム屋さん　トニーのお店";
			break;
		case SystemLanguage.ChineseSimplified:
			_txtRatedialogAndroid="感谢您的使用。请评价“托尼商店——冰淇淋制造者”以帮助我们。评价是简单快速的，谢谢您的合作！";
			_txtRatedialogIos="您会向您的朋友推荐这款iPhone / iPad应用程序“托尼商店——冰淇淋制造者”吗？";
			_txtNotrate="未评级";
			txtsharefb= "在Facebook上通知";
			txtsharetw = "在Twitter上通知";
			txtcancel="取消";
			txtReview="评论";
			_txtRate="评价";
			_txtlate="稍后";
			_txtBack="返回";
			_txtstatuslever="您今天想做什么？";
			_txteasy="简单";
			_txtnormal="正常";
			_txthard="困难";
			_txtDay="第天";
			_txtspeedcontest="快速比赛";
			_txtTonycard="与托尼进行卡片游戏";
			_txtmessaCard = "选择相同图案的卡片。";
			_txtwincard = "恭喜！";
			_txtovercard = "请再玩一次！";
			_txtTieleShareGame="冰淇淋 托尼商店";
			break;
		case SystemLanguage.ChineseTraditional:
			_txtRatedialogAndroid="感謝您的使用。請評價“托尼商店——冰淇淋製造者”以説明我們。評價是簡單快速的，謝謝您的合作！";
			_txtRatedialogIos="您會向您的朋友推薦這款iPhone / iPad應用程式“托尼商店——冰淇淋製造者”嗎？";
			_txtNotrate="未評級";
			txtsharefb= "在Facebook上通知";
			txtsharetw = "在Twitter上通知";
			txtcancel="取消";
			txtReview="評論";
			_txtRate="評價";
			_txtlate="稍後";
			_txtBack="返回";
			_txtstatuslever="您今天想做什麼？";
			_txteasy="簡單";
			_txtnormal="正常";
			_txthard="困難";
			_txtDay="第天";
			_txtspeedcontest="快速比賽";
			_txtTonycard="與托尼進行卡片遊戲";
			_txtmessaCard = "選擇相同圖案的卡片。";
			_txtwincard = "恭喜！";
			_txtovercard = "請再玩一次！";
			_txtTieleShareGame="冰淇淋 托尼商店";
			break;
			
		case SystemLanguage.Russian:
			_txtRatedialogAndroid="Большое спасибо за игру. Вы можете помочь нам, оценив Ice cream Maker Tony's Shop. Оставить отзыв можно легко и быстро. Благодарим за сотрудничество.";
			_txtRatedialogIos="Хотите порекомендовать приложение для iPhone / iPad Ice cream Maker Tony's Shop своим друзьям?";
			_txtNotrate="Нет оценки";
			txtsharefb= "Сообщить в Facebook";
			txtsharetw = "Сообщить в Twitter";
			txtcancel="Отмена";
			txtReview="Отзывы";
			_txtRate="Оценить";
			_txtlate="Позже";
			_txtBack="Назад";
			_txtstatuslever="Что вы хотите сегодня делать?";
			_txteasy="Легкий";
			_txtnormal="Обычный";
			_txthard="Трудный";
			_txtDay="день";
			_txtspeedcontest="Соревнование на скорость";
			_txtTonycard="Карточная игра с Тони";
			_txtmessaCard = "Выберите карты с одинаковым изображением!";
			_txtwincard = "Поздравляем!";
			_txtovercard ="Возвращайтесь, чтобы сыграть снова!";
			_txtTieleShareGame="Магазин мороженого Тони";
			break;
			
		case SystemLanguage.French:
			_txtRatedialogAndroid="Merci beaucoup pour votre participation. Aidez-nous en notant \"Magasin de fabricant de crème glacée de Tony\". L'évaluation est facile et rapide. Merci de votre coopération.";
			_txtRatedialogIos="Recommanderiez-vous à vos amis l'application iPhone / iPad app \"Magasin de fabricant de crème glacée de Tony\"?";
			_txtNotrate="Non Noté";
			txtsharefb= "Informer dans Facebook";
			txtsharetw = "Informer sur Twitter";
			txtcancel="Annuler";
			txtReview="Avis";
			_txtRate="Évaluer";
			_txtlate="Plus Tard";
			_txtBack="Retour";
			_txtstatuslever="Que voulez-vous faire aujourd'hui?";
			_txteasy="Facile";
			_txtnormal="Normal";
			_txthard="Difficile";
			_txtDay="jours";
			_txtspeedcontest="Concours de vitesse";
			_txtTonycard="Jeu de carte avec Tony";
			_txtmessaCard = "Vous choisissez les cartes de la même image!";
			_txtwincard = "Félicitations!";
			_txtovercard ="Revenez pour rejouer !";
			_txtTieleShareGame="Crème glacée de Tony";
			break;
			
		case SystemLanguage.German:
			_txtRatedialogAndroid="Vielen Dank fürs Spielen! Wenn Ihnen das Spiel gefallen hat, könnten Sie es bitte bewerten? Die Bewertung ist schnell und einfach. Vielen Dank für Ihre Hilfe!";
			_txtRatedialogIos="Möchten Sie die iPhone / iPad-App \"Tony's Eisdiele\" an Ihre Freunde weiterempfehlen?";
			_txtNotrate="Nicht Bewertet";
			txtsharefb= "Auf Facebook informieren";
			txtsharetw = "Auf Twitter informieren";
			txtcancel="Abbrechen";
			txtReview="Bewertungen";
			_txtRate="Bewerten";
			_txtlate="Später";
			_txtBack="Zurück";
			_txtstatuslever="Was willst du heute tun?";
			_txteasy="Einfach";
			_txtnormal="Nnormal";
			_txthard="Schwer";
			_txtDay="Tag";
			_txtspeedcontest="Geschwindigkeitswettbewerb";
			_txtTonycard="Kartenspiel mit Tony";
			_txtmessaCard = "Wählen Sie die Karte mit gleichem Bild!";
			_txtwincard = "Herzlichen Glückwunsch!";
			_txtovercard ="Bitte kommen Sie bald wieder für eine neue Runde!";
			_txtTieleShareGame="Eisdiele Tony";
			break;
		case SystemLanguage.Korean:
			_txtRatedialogAndroid="게임을 이용해 주셔서 감사합니다. \"아이스크림 메이커 토니의 가게\"에 대한 평가를 남겨 주시기 바랍니다. 평가 남기는 것은 쉽고 빠릅니다. 도와 주셔서 감사합니다.";
			_txtRatedialogIos="iPhone 또는 iPad로 \"아이스크림 메이커 토니의 가게\" 앱을 친구들에게 추천하고 싶나요?";
			_txtNotrate="평가가 없습니다";
			txtsharefb= "페이스북으로 알리기";
			txtsharetw = "트위터에 가르쳐";
			txtcancel="취소";
			txtReview="평가";
			_txtRate="평가하기";
			_txtlate="나중에";
			_txtBack="뒤로 가기";
			_txtmessaCard ="같은 그림의 카드를 선택해 주세요!";
			_txtwincard = "게임하러 다시 오세요!";
			_txtovercard ="또한 도전을!";
			_txtTieleShareGame="아이스크림 메이커 토니의 가게";
			break;
			
		case SystemLanguage.Italian:
			_txtRatedialogAndroid="La ringrazio molto per il vostro uso. Si prega di cooperare alla valutazione della \"gelateria Tony negozio\". La valutazione è stata completata facilmente. Grazie per la collaborazione.";
			_txtRatedialogIos="Consiglieresti ad amici iPhone / iPad \"gelateria Tony negozio\"?";
			_txtNotrate="Non Valutato";
			txtsharefb= "Insegnare a Facebook";
			txtsharetw = "Insegnare su Twitter";
			txtcancel="Cancellare";
			txtReview="Recensioni";
			_txtRate="Valutare";
			_txtlate="Più Tardi";
			_txtBack="Ritorno";
			_txtmessaCard = "Puoi scegliere le carte dello stessa immagine!";
			_txtwincard = "Congratulazioni!";
			_txtovercard ="Anche a Sfidare!";
			_txtTieleShareGame="Gelateria Tony negozio";
			break;
			
		case SystemLanguage.Dutch:
			_txtRatedialogAndroid="Hartelijk dank voor uw gebruik. Gelieve samenwerken bij de evaluatie van de \"ijssalon Tony shop\". Evaluatie is gemakkelijk voltooid. Bedankt voor je medewerking.";
			_txtRatedialogIos="Zou je aanraden aan vrienden iPhone / iPad app \"ijssalon Tony shop\"?";
			_txtNotrate="Niet Beoordeeld";
			txtsharefb= "Teach in Facebook";
			txtsharetw = "Leren op Twitter";
			txtcancel="Annuleer";
			txtReview="Beoordelingen";
			_txtRate="Evalueren";
			_txtlate="Later";
			_txtBack="Terugkeer";
			_txtstatuslever="Wat wil je doen vandaag?";
			_txteasy="Gemakkelijk";
			_txtnormal="Doorgaans";
			_txthard="Moeilijk";
			_txtDay="dag";
			_txtspeedcontest="Snelheid Wedstrijd";
			_txtTonycard="Tony en Kaart";
			_txtmessaCard = "U kiest zelf de kaarten van dezelfde foto!";
			_txtwincard = "Gefeliciteerd!";
			_txtovercard ="Kom terug om opnieuw te spelen!";
			_txtTieleShareGame="Ijssalon Tony winkel";
			break;
			
		case SystemLanguage.Portuguese:
			_txtRatedialogAndroid="Muito obrigado para seu uso. Por favor, cooperar na avaliação do \"sorveteria Tony shop\". A avaliação é facilmente concluída. Obrigado por sua cooperação.";
			_txtRatedialogIos="Você recomendaria aos amigos iPhone / iPad app \"sorveteria Tony shop\"?";
			_txtNotrate="Não avaliado";
			txtsharefb= "Ensine no Facebook";
			txtsharetw = "Ensine no Twitter";
			txtcancel="Cancelar";
			txtReview="Comentários";
			_txtRate="Avaliar";
			_txtlate="Mais tarde";
			_txtBack="Retorno";
			_txtstatuslever="O que você quer fazer hoje?";
			_txteasy="Fácil";
			_txtnormal="Geralmente";
			_txthard="Difícil";
			_txtDay="dia";
			_txtspeedcontest="Concurso de Velocidade";
			_txtTonycard="Tony e cartão";
			_txtmessaCard = "Você escolhe as cartas da mesma imagem!";
			_txtwincard = "Parabéns!";
			_txtovercard ="Também para desafiar!";
			_txtTieleShareGame="Sorveteria Tony loja";
			break;
		// The default case repeats the English strings except _txtTieleShareGame, which is
		// string.Empty. CheckShareApp uses that field as the dialog title and as the start of the
		// message.
		default:
			_txtRatedialogAndroid="Thank you very much for playing. Please help us by rating " +"\" Ice cream Maker Tony's Shop \" . "+ "Your review will be easy and fast. Thank you for your cooperation.";
			_txtRatedialogIos="Do you want to recommend the iPhone / iPad app " +"\"Ice cream Maker Tony's Shop\" to your friends?";
			_txtNotrate="Not rated";
			txtsharefb= "Inform on Facebook";
			txtsharetw = "Inform on Twitter";
			txtcancel="Cancel";
			txtReview="Reviews";
			_txtRate="Rate";
			_txtlate="Later";
			_txtBack="Back";
			_txtstatuslever="What do you wanna do today?";
			_txteasy="Easy";
			_txtnormal="Normal";
			_txthard="Difficult";
			_txtDay="Day";
			_txtspeedcontest="Speed Contest";
			_txtTonycard="Card game with Tony";
			_txtmessaCard = "Choose the cards with the same picture!";
			_txtwincard = "Congrats!";
			_txtovercard ="Please come back to play again!";
			_txtTieleShareGame=string.Empty;
			break;
		}
	}
}
