/*
 * Runs the title menu: Start shows the background picked by the saved background index, sets up
 * the chosen salesman's animation, voice and review portrait, and starts the menu music, while the
 * button handlers swap the active panel among the menu buttons and the settings, review and help
 * forms. Localized text is held in static strings on OneStartGame; LoadtTextSetting and
 * LoadTextHelp fill them from the device language, and SetttextFormSetting and SettextlbFormHelp
 * copy them into labels, so each loader must run before its setter. Flags on OneStartGame let each
 * loader run only while the flag is still set, and clear it afterward. Music and sound settings
 * are read and written through SettingData, with 1 meaning on.
 */
using UnityEngine;
using System.Collections;

public class ClickManage : MonoBehaviour
{
    /// <summary>
    /// Labels for the settings and review panels; SetttextFormSetting fills them from the static
    /// strings on OneStartGame each time the settings panel opens.
    /// </summary>
    public UILabel lbtitleSetting;
    public UILabel lbtitmusic;
    public UILabel lbtitsound;
    public UILabel lbresetgame;
    public UILabel lbreview;
    public UILabel lbbackSetting;
    public UILabel lbtitlereview;
    public UILabel lbreviewcontent1;
    public UILabel lbreviewcontent2;
    public UILabel lblate;
    public UILabel lbnow;
    /// <summary>
    /// Labels for the help panel, filled by SettextlbFormHelp.
    /// </summary>
    public UILabel lbtitlehelp;
    public UILabel lbcontenthelp1;
    public UILabel lbcontenthelp2;
    public UILabel lbcontenthelp3;
    public UILabel lbbackhelp;
    /// <summary>
    /// Root of the main menu buttons; each panel handler hides it while a form is open and shows it
    /// again on the way back.
    /// </summary>
    public GameObject GroupBtnMenu;
    public GameObject FormSetting;
    public GameObject FormReview;
    public GameObject FormHelp;
    /// <summary>
    /// Show the ON/OFF state strings for music and sound, not the captions beside them.
    /// </summary>
    public UILabel lbMusic;
    public UILabel lbSound;
    /// <summary>
    /// Animated salesman on the menu; its frames are replaced in ChooseCharSalesman.
    /// </summary>
    public UI2DSpriteAnimation anicharman;
    public UI2DSprite bg;
    /// <summary>
    /// Indexed by SettingData.GetDateBG in Setbg, so it needs at least four entries for indexes 0
    /// to 3.
    /// </summary>
    public Sprite[] ListBG;
    /// <summary>
    /// Animation frames for salesman 0 to 6; the first frame of the chosen set is also shown at
    /// once as the still sprite.
    /// </summary>
    public Sprite[] listchar0;
    public Sprite[] listchar1;
    public Sprite[] listchar2;
    public Sprite[] listchar3;
    public Sprite[] listchar4;
    public Sprite[] listchar5;
    public Sprite[] listchar6;
    /// <summary>
    /// Indexed by the same salesman number as the listchar arrays, so it needs seven entries.
    /// </summary>
    public AudioClip[] ListAudioChar;
    /// <summary>
    /// Sprite on the same object as anicharman, taken in Start; ChooseCharSalesman writes to it, so
    /// it must be set before that call.
    /// </summary>
    private UI2DSprite charman;
    /// <summary>
    /// Review-panel portrait; salesman N gets the frames of charreview(N+1), for example salesman 0
    /// uses charreview1.
    /// </summary>
    public UI2DSpriteAnimation charReview;
    public Sprite[] charreview1;
    public Sprite[] charreview2;
    public Sprite[] charreview3;
    public Sprite[] charreview4;
    public Sprite[] charreview5;
    public Sprite[] charreview6;
    public Sprite[] charreview7;

    /// <summary>
    /// The order matters: charman is taken before ChooseCharSalesman uses it, and LoadTextMenu
    /// waits half a second when the language flag is still set, otherwise it runs at once.
    /// </summary>
    void Start()
    {
        Setbg();
        // Clears the shared ArrayList each time the menu starts, so nothing left from an earlier
        // round carries over.
        SettingData.ListCreamCreat = new ArrayList();
        charman = anicharman.gameObject.GetComponent<UI2DSprite>();
        ChooseCharSalesman();
        if (OneStartGame.oneloadlangue) {
            Invoke("LoadTextMenu", 0.5f);
        } else {
            LoadTextMenu();
        }
    }

    void Setbg()
    {
        // Saved values 0 to 3 choose ListBG entries 0 to 3; any other value matches no case and
        // leaves the sprite set in the scene.
        switch (SettingData.GetDateBG()) {
            case 0:
                bg.sprite2D = ListBG[0];
                break;
            case 1:
                bg.sprite2D = ListBG[1];
                break;
            case 2:
                bg.sprite2D = ListBG[2];
                break;
            case 3:
                bg.sprite2D = ListBG[3];
                break;
        }
    }

    /// <summary>
    /// 進行Game ボタン押下
    /// </summary>
    public void BtnPlay()
    {
        // Loads the scene by name, so a scene called LEVER must be in the build.
        Application.LoadLevel("LEVER");
    }

    /// <summary>
    /// もっとGAME ボタン押下
    /// </summary>
    public void BtnMoreGame()
    {
        // Opens an external store page in the system browser.
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
    }

    /// <summary>
    /// Leadet Board ボタン押下
    /// </summary>
    public void BtnLeadetBoard()
    {
        // Uses the same leaderboard id that CountTime submits the score to when the timer runs
        // out.
        GooglePlayManager.Instance.ShowLeaderBoardById(LeaderBoardGame.LEADERBOARD_ID_GAME);
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void BtnSetting()
    {
        // The strings are built only the first time, but the labels are filled on every open, so a
        // change made by SettingMusic or SettingSound is shown the next time.
        if (OneStartGame.oneloadtextSetting) {
            OneStartGame.oneloadtextSetting = false;
            LoadtTextSetting();
        }
        SetttextFormSetting();
        GroupBtnMenu.SetActive(false);
        FormSetting.SetActive(true);
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void BtnHelp()
    {
        // LoadTextHelp ends by calling SettextlbFormHelp, so the first open fills the labels
        // through that path and later opens only copy the strings already stored.
        if (OneStartGame.oneloadtexthelp) {
            OneStartGame.oneloadtexthelp = false;
            LoadTextHelp();
        } else {
            SettextlbFormHelp();
        }
        GroupBtnMenu.SetActive(false);
        FormHelp.SetActive(true);
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void SettingMusic()
    {
        // Only a stored 1 counts as on; any other value is treated as off and switched to 1, for
        // example 2 becomes 1 and the label shows the ON string.
        if (SettingData.GetMusic() == 1) {
            SettingData.SetMusic(0);
            lbMusic.text = OneStartGame._txtmusicOff;
            // Needs a scene object named "StartGame" carrying OneStartGame. If it is missing, Find
            // returns null and this line throws.
            GameObject.Find("StartGame").GetComponent<OneStartGame>().StopMusic();
        } else {
            // RePlayMusic on the StartGame object resumes the background music that StopMusic
            // halted.
            SettingData.SetMusic(1);
            lbMusic.text = OneStartGame._txtmusicOn;
            GameObject.Find("StartGame").GetComponent<OneStartGame>().RePlayMusic();
        }
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void SettingSound()
    {
        // Changes only the stored flag and the label; other handlers check GetSound() == 1 before
        // each NGUITools.PlaySound, so the new value applies to the next sound played.
        if (SettingData.GetSound() == 1) {
            SettingData.SetSound(0);
            // Reuses the music ON/OFF strings, because LoadtTextSetting builds no separate pair
            // for sound.
            lbSound.text = OneStartGame._txtmusicOff;
        } else {
            SettingData.SetSound(1);
            lbSound.text = OneStartGame._txtmusicOn;
        }
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void ResetGame()
    {
        // Writes the saved values back to their start: 1 for the date, 0 for the background index
        // and 0 for Date1000. The shown background stays as it is until Setbg runs again in the
        // next Start.
        SettingData.SetDate(1);
        SettingData.SetDateBG(0);
        SettingData.SetDate1000(0);
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void ReviewGame()
    {
        // Hides the settings form so that only the review form is shown.
        FormSetting.SetActive(false);
        FormReview.SetActive(true);
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void BackSetting()
    {
        // Returns from settings to the main buttons; FormReview is not touched here.
        FormSetting.SetActive(false);
        GroupBtnMenu.SetActive(true);
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void ReviewNow()
    {
        // Opens the review page in the system browser and leaves the panels as they are.
        Application.OpenURL("https://goo.gl/Example");
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void ReviewLate()
    {
        // Closes both the review and settings forms and goes straight back to the main buttons.
        FormReview.SetActive(false);
        FormSetting.SetActive(false);
        GroupBtnMenu.SetActive(true);
    }

    /// <summary>
    /// ボタン押下
    /// </summary>
    public void BackHelp()
    {
        // Hides the help form and shows the main buttons again.
        FormHelp.SetActive(false);
        GroupBtnMenu.SetActive(true);
    }

    /// <summary>
    /// キャライメージ写真更新
    /// </summary>
    void ChooseCharSalesman()
    {
        // Saved values 0 to 6 each choose a frame set, a voice clip and a review set; for example,
        // 3 shows listchar3[0] at once, animates through listchar3, plays ListAudioChar[3] if
        // sound is on, and gives the review portrait charreview4. Any other value matches no case
        // and leaves all three untouched.
        switch (SettingData.GetChooseSalesMan()) {
            case 0:
                // Setting the first frame directly shows the right character before the animation
                // moves to its next frame.
                charman.sprite2D = listchar0[0];
                anicharman.frames = listchar0;
                if (SettingData.GetSound() == 1) {
                    NGUITools.PlaySound(ListAudioChar[0]);
                }
                charReview.frames = charreview1;
                break;
            case 1:
                charman.sprite2D = listchar1[0];
                anicharman.frames = listchar1;
                if (SettingData.GetSound() == 1) {
                    NGUITools.PlaySound(ListAudioChar[1]);
                }
                charReview.frames = charreview2;
                break;
            case 2:
                charman.sprite2D = listchar2[0];
                anicharman.frames = listchar2;
                if (SettingData.GetSound() == 1) {
                    NGUITools.PlaySound(ListAudioChar[2]);
                }
                charReview.frames = charreview3;
                break;
            case 3:
                charman.sprite2D = listchar3[0];
                anicharman.frames = listchar3;
                if (SettingData.GetSound() == 1) {
                    NGUITools.PlaySound(ListAudioChar[3]);
                }
                charReview.frames = charreview4;
                break;
            case 4:
                charman.sprite2D = listchar4[0];
                anicharman.frames = listchar4;
                if (SettingData.GetSound() == 1) {
                    NGUITools.PlaySound(ListAudioChar[4]);
                }
                charReview.frames = charreview5;
                break;
            case 5:
                charman.sprite2D = listchar5[0];
                anicharman.frames = listchar5;
                if (SettingData.GetSound() == 1) {
                    NGUITools.PlaySound(ListAudioChar[5]);
                }
                charReview.frames = charreview6;
                break;
            case 6:
                charman.sprite2D = listchar6[0];
                anicharman.frames = listchar6;
                if (SettingData.GetSound() == 1) {
                    NGUITools.PlaySound(ListAudioChar[6]);
                }
                charReview.frames = charreview7;
                break;
        }
    }

    void LoadTextMenu()
    {
        // The first time, loads the two background tracks from Resources into OneStartGame's list
        // before starting playback; the flag is cleared, so later calls only play.
        if (OneStartGame.oneloadlangue) {
            OneStartGame.oneloadlangue = false;
            MonoSingleton<OneStartGame>.Instance.listAudiobg[0] = Resources.Load<AudioClip>("Audio/backmusic01");
            MonoSingleton<OneStartGame>.Instance.listAudiobg[1] = Resources.Load<AudioClip>("Audio/backmusic02");
            MonoSingleton<OneStartGame>.Instance.PlayMusic();
        } else {
            MonoSingleton<OneStartGame>.Instance.PlayMusic();
        }
    }

    /// <summary>
    /// テキスト更新(言語テキスト）
    /// </summary>
    public void LoadTextHelp()
    {
        // Picks strings from the device language; any language not listed, and English itself,
        // gets the same English text.
        switch (Application.systemLanguage) {
            case SystemLanguage.English:
                OneStartGame._txttitlehelp = "How to Play";
                OneStartGame._txtconhelp1 = "Pick your cone, ice cream and toppings from the bottom when they order!";
                OneStartGame._txtconhelp2 = "Once the ice cream is finished, tap on the customers!";
                OneStartGame._txtconhelp3 = "Once you have collected money, refill the ice cream in the shop!";
                break;
            case SystemLanguage.Japanese:
                OneStartGame._txttitlehelp = "遊び方";
                OneStartGame._txtconhelp1 = "注文に合わせ下からコーン、\nアイス、トッピングを選んでね！";
                OneStartGame._txtconhelp2 = "アイスができたら、\nお客さんをタップして渡してね！";
                OneStartGame._txtconhelp3 = "お金が貯まったら、\nショップでアイスを追加してね！";
                break;
            case SystemLanguage.ChineseSimplified:
                OneStartGame._txttitlehelp = "游戏说明";
                OneStartGame._txtconhelp1 = "当您订购时请从底部挑选您的圆锥杯、冰淇淋和配料。";
                OneStartGame._txtconhelp2 = "一旦冰淇淋完成，请点击顾客！";
                OneStartGame._txtconhelp3 = "一旦您筹到钱，就可以在商店再续冰淇淋！";
                break;
            case SystemLanguage.ChineseTraditional:
                OneStartGame._txttitlehelp = "遊戲說明";
                OneStartGame._txtconhelp1 = "當您訂購時請從底部挑選您的圓錐杯、冰淇淋和配料。";
                OneStartGame._txtconhelp2 = "一旦冰淇淋完成，請點擊顧客！";
                OneStartGame._txtconhelp3 = "一旦您籌到錢，就可以在商店再續冰淇淋！";
                break;
            case SystemLanguage.Russian:
                OneStartGame._txttitlehelp = "Как играть";
                OneStartGame._txtconhelp1 = "При заказе выберите внизу стаканчик, мороженое и поливку!";
                OneStartGame._txtconhelp2 = "Когда мороженое готово, прикоснитесь к клиенту!";
                OneStartGame._txtconhelp3 = "Получив деньги, отпустите мороженое в магазине!";
                break;
            case SystemLanguage.French:
                OneStartGame._txttitlehelp = "Comment jouer";
                OneStartGame._txtconhelp1 = "Ramassez votre cone, la crème glacée et choisissez la garniture quand ils commandent !";
                OneStartGame._txtconhelp2 = "Une fois que vous avez la glace, tapez sur les clients !";
                OneStartGame._txtconhelp3 = "Une fois que vous avez ramassé l'argent,  ajoutez de la glace dans la boutique !";
                break;
            case SystemLanguage.German:
                OneStartGame._txttitlehelp = "Spielanleitung";
                OneStartGame._txtconhelp1 = "Wähle deine Waffel, dein Eis und Zutat der Reihenfolge nach von unten wenn sie bestellen! ";
                OneStartGame._txtconhelp2 = "Sobald das Eis fertig ist, geben Sie es durch Tippen an den Kunden! ";
                OneStartGame._txtconhelp3 = "Wenn Sie Geld gesammelt haben, füllen Sie das Eis im Shop nach!";
                break;
            case SystemLanguage.Korean:
                OneStartGame._txttitlehelp = "게임 방법";
                OneStartGame._txtconhelp1 = "주문할 때 아래의 콘, 아이스크림과 토핑을 선택하세요!";
                OneStartGame._txtconhelp2 = "아이스크림이 완성되면, 손님을 눌러주세요!";
                OneStartGame._txtconhelp3 = "돈이 모이면, 가게에 있는 아이스크림을 리필하세요!";
                break;
            case SystemLanguage.Italian:
                OneStartGame._txttitlehelp = "Come Giocare";
                OneStartGame._txtconhelp1 = "Corn dal basso secondo l'ordine, ghiaccio, scegliere il topping!";
                OneStartGame._txtconhelp2 = "Una volta che avete il ghiaccio, si passa toccando il pubblico!";
                OneStartGame._txtconhelp3 = "Una volta che il denaro viene accumulato, si aggiunge il ghiaccio nel negozio!";
                break;
            case SystemLanguage.Dutch:
                OneStartGame._txttitlehelp = "Hoe te spelen";
                OneStartGame._txtconhelp1 = "Maïs van de bodem volgens de volgorde, ijs, kies de topping!";
                OneStartGame._txtconhelp2 = "Zodra u ijs, passeert u door het publiek te tikken!";
                OneStartGame._txtconhelp3 = "Zodra het geld wordt verzameld, u het ijs toe te voegen in de winkel!";
                break;
            case SystemLanguage.Portuguese:
                // Only this branch also sets the back-button string.
                OneStartGame._txtBack = "Retorno";
                OneStartGame._txttitlehelp = "Como jogar";
                OneStartGame._txtconhelp1 = "Milho do fundo de acordo com a ordem, gelo, escolha a cobertura!";
                OneStartGame._txtconhelp2 = "Depois de ter gelo, você passa tocando no público!";
                OneStartGame._txtconhelp3 = "Uma vez que o dinheiro é acumulado, você adiciona o gelo na loja!";
                break;
            default:
                OneStartGame._txttitlehelp = "How to Play";
                OneStartGame._txtconhelp1 = "Pick your cone, ice cream and toppings from the bottom when they order!";
                OneStartGame._txtconhelp2 = "Once the ice cream is finished, tap on the customers!";
                OneStartGame._txtconhelp3 = "Once you have collected money, refill the ice cream in the shop!";
                break;
        }
        // Pushes the new strings into the help labels at once, so the caller does not need to call
        // the setter itself.
        SettextlbFormHelp();
    }

    /// <summary>
    /// テキスト更新(言語テキスト）
    /// </summary>
    private void SettextlbFormHelp()
    {
        lbtitlehelp.text = OneStartGame._txttitlehelp;
        lbcontenthelp1.text = OneStartGame._txtconhelp1;
        lbcontenthelp2.text = OneStartGame._txtconhelp2;
        lbcontenthelp3.text = OneStartGame._txtconhelp3;
        lbbackhelp.text = OneStartGame._txtBack;
    }
    /// <summary>
    /// テキスト更新(言語テキスト）
    /// </summary>
    public void LoadtTextSetting()
    {
        // Writes the strings only; the labels are filled later by SetttextFormSetting, which
        // BtnSetting calls right after. In every language the ON and OFF strings hold the same two
        // words and differ only in which word gets which NGUI color tag, so the active state shows
        // by color.
        switch (Application.systemLanguage) {
            case SystemLanguage.English:
                OneStartGame._txtmusicOn = "[FFFFFF]ON[-][520A0C]/OFF[-]";
                OneStartGame._txtmusicOff = "[520A0C]ON/[-][FFFFFF]OFF[-]";
                OneStartGame._txtmusic = "Music";
                OneStartGame._txttitleSetting = "Settings";
                OneStartGame._txtSound = "Sound effect";
                OneStartGame._txtResetGame = "Start from the beginning";
                OneStartGame._txtconReview1 = "If you enjoyed the game, please give us a short review.";
                OneStartGame._txtconReview2 = "It will help for future versions.";
                break;
            case SystemLanguage.Japanese:
                OneStartGame._txtmusicOn = "[FFFFFF]ON[-][520A0C]/OFF[-]";
                OneStartGame._txtmusicOff = "[520A0C]ON/[-][FFFFFF]OFF[-]";
                OneStartGame._txtmusic = "音楽";
                OneStartGame._txttitleSetting = "設定";
                OneStartGame._txtSound = "効果音";
                OneStartGame._txtResetGame = "最初からスタート";
                OneStartGame._txtconReview1 = "もし楽しかったら\n評価してくださいませんか？";
                OneStartGame._txtconReview2 = "今後のバージョンアップに\nお役立てします。";
                break;
            case SystemLanguage.ChineseSimplified:
                OneStartGame._txtmusicOn = "[FFFFFF]打开[-][520A0C]/关闭[-]";
                OneStartGame._txtmusicOff = "[520A0C]打开/[-][FFFFFF]关闭[-]";
                OneStartGame._txtmusic = "音乐";
                OneStartGame._txttitleSetting = "设置";
                OneStartGame._txtSound = "音效";
                OneStartGame._txtResetGame = "从头开始";
                OneStartGame._txtconReview1 = "如果您喜爱我们的游戏，请对我们的游戏进行简短评价。";
                OneStartGame._txtconReview2 = "这对我们开发新版本有帮助。";
                break;
            case SystemLanguage.ChineseTraditional:
                OneStartGame._txtmusicOn = "[FFFFFF]打開[-][520A0C]/關閉[-]";
                OneStartGame._txtmusicOff = "[520A0C]打開/[-][FFFFFF]關閉[-]";
                OneStartGame._txtmusic = "音樂";
                OneStartGame._txttitleSetting = "設置";
                OneStartGame._txtSound = "音效";
                OneStartGame._txtResetGame = "從頭開始";
                OneStartGame._txtconReview1 = "如果您喜愛我們的遊戲，請對我們的遊戲進行簡短評價。";
                OneStartGame._txtconReview2 = "這對我們開發新版本有幫助。";
                break;
            case SystemLanguage.Russian:
                OneStartGame._txtmusicOn = "[FFFFFF]ВКЛ[-][520A0C]/ОТКЛ[-]";
                OneStartGame._txtmusicOff = "[520A0C]ВКЛ/[-][FFFFFF]ОТКЛ[-]";
                OneStartGame._txtmusic = "Музыка";
                OneStartGame._txttitleSetting = "Настройки";
                OneStartGame._txtSound = "Звуковой эффект";
                OneStartGame._txtResetGame = "Начать";
                OneStartGame._txtconReview1 = "Если вам понравилась игра, оставьте нам короткий отзыв.";
                OneStartGame._txtconReview2 = "Это поможет при разработке новых версий.";
                break;
            case SystemLanguage.French:
                OneStartGame._txtmusicOn = "[FFFFFF]ON[-][520A0C]/OFF[-]";
                OneStartGame._txtmusicOff = "[520A0C]ON/[-][FFFFFF]OFF[-]";
                OneStartGame._txtmusic = "Musique";
                OneStartGame._txttitleSetting = "Paramètres";
                OneStartGame._txtSound = "Effet sonore";
                OneStartGame._txtResetGame = "Commencer depuis le début";
                OneStartGame._txtconReview1 = "Si vous avez apprécié le jeu, notez-nous.";
                OneStartGame._txtconReview2 = "Il vous aidera dans les futures versions.";
                break;
            case SystemLanguage.German:
                OneStartGame._txtmusicOn = "[FFFFFF]AN[-][520A0C]/ABSCHALTEN[-]";
                OneStartGame._txtmusicOff = "[520A0C]AN/[-][FFFFFF]ABSCHALTEN[-]";
                OneStartGame._txtmusic = "Musik";
                OneStartGame._txttitleSetting = "Einstellung";
                OneStartGame._txtSound = "Sound-Effek";
                OneStartGame._txtResetGame = "Starten Sie von Anfang an";
                OneStartGame._txtconReview1 = "Wenn Ihnen das Spiel gefallen hat, würden Sie es bitte bewerten?";
                OneStartGame._txtconReview2 = "Dies hilft uns für zukünftige Versionen. ";
                break;
            case SystemLanguage.Korean:
                OneStartGame._txtmusicOn = "[FFFFFF]켜기[-][520A0C]/끄기[-]";
                OneStartGame._txtmusicOff = "[520A0C]켜기/[-][FFFFFF]끄기[-]";
                OneStartGame._txtmusic = "음악 ";
                OneStartGame._txttitleSetting = "설정";
                OneStartGame._txtSound = "효과음";
                OneStartGame._txtResetGame = "처음부터 시작";
                OneStartGame._txtconReview1 = "게임이 마음에 드셨다면, 짧은 평가를 남겨주시기 바랍니다.";
                OneStartGame._txtconReview2 = "앞으로 출시될 버전을 개선하는 데 도움이 될 겁니다.";
                break;
            case SystemLanguage.Italian:
                OneStartGame._txtmusicOn = "[FFFFFF]ON[-][520A0C]/OFF[-]";
                OneStartGame._txtmusicOff = "[520A0C]ON/[-][FFFFFF]OFF[-]";
                OneStartGame._txtmusic = "Musica";
                OneStartGame._txttitleSetting = "Ambiente";
                OneStartGame._txtSound = "Effetto Suono";
                OneStartGame._txtResetGame = "Avviare fin dall'inizio";
                OneStartGame._txtconReview1 = "Non prega di valutare e Tara se divertente?";
                OneStartGame._txtconReview2 = "Aiuterà nelle versioni future.";
                break;
            case SystemLanguage.Dutch:
                OneStartGame._txtmusicOn = "[FFFFFF]ON[-][520A0C]/OFF[-]";
                OneStartGame._txtmusicOff = "[520A0C]ON/[-][FFFFFF]OFF[-]";
                OneStartGame._txtmusic = "Muziek";
                OneStartGame._txttitleSetting = "Omgeving";
                OneStartGame._txtSound = "Geluidseffect";
                OneStartGame._txtResetGame = "Vanaf het begin";
                OneStartGame._txtconReview1 = "Heeft beoordelen en Tara zo leuk niet dan?";
                OneStartGame._txtconReview2 = "Het zal helpen in toekomstige versies.";
                break;
            case SystemLanguage.Portuguese:
                OneStartGame._txtmusicOn = "[FFFFFF]ON[-][520A0C]/OFF[-]";
                OneStartGame._txtmusicOff = "[520A0C]ON/[-][FFFFFF]OFF[-]";
                OneStartGame._txtmusic = "Música";
                OneStartGame._txttitleSetting = "Cenário";
                OneStartGame._txtSound = "Efeito Sonoro";
                OneStartGame._txtResetGame = "Comece do começo";
                OneStartGame._txtconReview1 = "Não Por favor, classifique e Tara se divertir?";
                OneStartGame._txtconReview2 = "Eu vou ajudar em futuras versões.";
                break;
            // Any language not listed falls back to the English text.
            default:
                OneStartGame._txtmusicOn = "[FFFFFF]ON[-][520A0C]/OFF[-]";
                OneStartGame._txtmusicOff = "[520A0C]ON/[-][FFFFFF]OFF[-]";
                OneStartGame._txtmusic = "Music";
                OneStartGame._txttitleSetting = "Settings";
                OneStartGame._txtSound = "Sound effect";
                OneStartGame._txtResetGame = "Start from the beginning";
                OneStartGame._txtconReview1 = "If you enjoyed the game, please give us a short review.";
                OneStartGame._txtconReview2 = "It will help for future versions.";
                break;
        }
    }

    /// <summary>
    /// テキスト更新(言語テキスト）
    /// </summary>
    private void SetttextFormSetting()
    {
        lbtitleSetting.text = OneStartGame._txttitleSetting;
        lbtitmusic.text = OneStartGame._txtmusic;
        lbtitsound.text = OneStartGame._txtSound;
        lbresetgame.text = OneStartGame._txtResetGame;
        // The review button and the review panel title share the same string.
        lbreview.text = OneStartGame.txtReview;
        lbbackSetting.text = OneStartGame._txtBack;
        lbtitlereview.text = OneStartGame.txtReview;
        lbreviewcontent1.text = OneStartGame._txtconReview1;
        lbreviewcontent2.text = OneStartGame._txtconReview2;
        lblate.text = OneStartGame._txtlate;
        lbnow.text = OneStartGame._txtRate;
        // Copies the stored value back in the normalized form: a stored 0 stays 0 and any other
        // value is rewritten as 1, so later checks against 1 in SettingMusic and SettingSound
        // agree with what the label shows.
        if (SettingData.GetMusic() == 0) {
            SettingData.SetMusic(0);
            lbMusic.text = OneStartGame._txtmusicOff;
        } else {
            SettingData.SetMusic(1);
            lbMusic.text = OneStartGame._txtmusicOn;
        }
        if (SettingData.GetSound() == 0) {
            SettingData.SetSound(0);
            lbSound.text = OneStartGame._txtmusicOff;
        } else {
            SettingData.SetSound(1);
            lbSound.text = OneStartGame._txtmusicOn;
        }
    }


}
