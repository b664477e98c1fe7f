/*
 * Runs the play scene where customers order cups, creams and toppings. Awake picks the salesman's
 * look and sounds, fills the counter with random unlocked items and seats the day's first
 * customers. Start caches tweens, resets the score and shows the difficulty effect. RanDomValueCUS
 * is the one path that sets up a customer slot: it turns an order index and the difficulty into a
 * patience time and a cream pattern, and RandomCustomerDate reuses it for later customers. Shared
 * state lives in static SettingData members, which this class rebuilds on each load. The
 * end-of-day methods update the saved totals, set a ShopClickManage.IsOver code and load OVERSHOP.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Apart from ChangeCoin and RanDomValueCUS, no public method here is called inside the class, so
/// the rest are entry points for other components or UI events.
/// </summary>
public class PlayClickManage : MonoSingleton<PlayClickManage>
{
    /// <summary>
    /// Shows the number passed to ChangeLbCoin. Start sets it to 0, not to the saved coin total.
    /// </summary>
    public UILabel lbCoin;
    public GameObject FormPause;
    public GameObject EffEasy;
    public GameObject EffNormal;
    public GameObject EffHard;
    public UI2DSprite BgPlay;
    public UI2DSprite Salesman;
    /// <summary>
    /// Indexed by SettingData.GetDateBG(). Changetbg reads entries 0 to 3, so four sprites are
    /// needed.
    /// </summary>
    public Sprite[] listbg;
    /// <summary>
    /// Indexed in Awake by the salesman choice 0–6, together with listaudioSalesTrue and
    /// listaudioSalesFalse. Each of the three needs seven entries for every choice to resolve.
    /// </summary>
    public Sprite[] listsalesman;
    /// <summary>
    /// Its collider is off while the pause form is open, so pause cannot be pressed twice.
    /// </summary>
    public BoxCollider btnPause;
    /// <summary>
    /// ListCustomer[i] and listScripCustomer[i] describe the same slot. PauseClick and ReplayClick
    /// touch indexes 0–2 directly, so both arrays need at least three entries.
    /// </summary>
    public GameObject[] ListCustomer;
    public CustomerSetting[] listScripCustomer;
    /// <summary>
    /// Counter slots for cups, creams and toppings. SetUPMapCream walks 3, 15 and 4 of them in turn
    /// and hides or fills each one.
    /// </summary>
    public GameObject[] ListCup;
    public GameObject[] ListCream;
    public GameObject[] Listtopping;
    string[] nameCup;
    /// <summary>
    /// Scalecup and the seven _scalecream tweens each sit on an object that also carries a
    /// TweenPosition. Start caches that component in the matching _tween field below.
    /// </summary>
    public TweenScale Scalecup;
    public TweenScale _scalecream1;
    public TweenScale _scalecream2;
    public TweenScale _scalecream3;
    public TweenScale _scalecream4;
    public TweenScale _scalecream5;
    public TweenScale _scalecream6;
    public TweenScale _scalecream7;
    /// <summary>
    /// These position tweens are turned off and on together with the customer scripts when play
    /// pauses and resumes.
    /// </summary>
    public TweenPosition people1;
    public TweenPosition people2;
    public TweenPosition people3;
    /// <summary>
    /// Selects the cream pattern in RanDomValueCUS. Each call in this class assigns it just before
    /// calling: a fixed value in Awake, a random draw in RandomCustomerDate.
    /// </summary>
    int _maxCream;
    public UILabel lbPeople;
    int NumOverPlay;
    /// <summary>
    /// Patience time worked out in RanDomValueCUS and passed to SettingCustomer. It keeps its value
    /// between calls.
    /// </summary>
    float _time;
    int isPlusOver=0;
    int iscotinue = 0;
    /// <summary>
    /// Starts as the inspector value and is replaced in Awake with the chosen salesman's clip when
    /// the choice is 0–6.
    /// </summary>
    public AudioClip audiosalestrue;
    public AudioClip audiosalesfalse;
    public AudioClip audioGetcoin;
    public AudioClip[] listaudioSalesTrue;
    public AudioClip[] listaudioSalesFalse;
    public ParticleSystem efftrue;
    public Sprite[] salesman1;
    public Sprite[] salesman2;
    public Sprite[] salesman3;
    public Sprite[] salesman4;
    public Sprite[] salesman5;
    public Sprite[] salesman6;
    public Sprite[] salesman7;
    /// <summary>
    /// Awake sets its frames from the salesman arrays, and PlayAudioSalesFalse enables it.
    /// </summary>
    public UI2DSpriteAnimation animsalesmanover;

    /// <summary>
    /// Filled in Start. ResetCream reads these fields, so it must not run before Start.
    /// </summary>
    TweenPosition _tweencup;
    TweenPosition _tweencream1;
    TweenPosition _tweencream2;
    TweenPosition _tweencream3;
    TweenPosition _tweencream4;
    TweenPosition _tweencream5;
    TweenPosition _tweencream6;
    TweenPosition _tweencream7;
    /// <summary>
    /// Runs before Start in Unity's order. The salesman and counter are set up first, then the
    /// free-slot lists are cleared, then the day's opening customers are configured.
    /// </summary>
    void Awake()
    {
        // A choice outside 0–6 matches no case and leaves the inspector-assigned frames, sprite
        // and clips in place.
        switch (SettingData.GetChooseSalesMan())
        {
            case 0:
                {
                    animsalesmanover.frames = salesman1; 
                    Salesman.sprite2D = listsalesman[0];
                    audiosalestrue = listaudioSalesTrue[0];
                    audiosalesfalse = listaudioSalesFalse[0];
                    break;
                }
            case 1:
                {
                    animsalesmanover.frames = salesman2; 
                    Salesman.sprite2D = listsalesman[1];
                    audiosalestrue = listaudioSalesTrue[1];
                    audiosalesfalse = listaudioSalesFalse[1];
                    break;
                }
            case 2:
                {
                    animsalesmanover.frames = salesman3; 
                    Salesman.sprite2D = listsalesman[2];
                    audiosalestrue = listaudioSalesTrue[2];
                    audiosalesfalse = listaudioSalesFalse[2];
                    break;
                }
            case 3:
                {
                    animsalesmanover.frames = salesman4; 
                    Salesman.sprite2D = listsalesman[3];
                    audiosalestrue = listaudioSalesTrue[3];
                    audiosalesfalse = listaudioSalesFalse[3];
                    break;
                }
            case 4:
                {
                    animsalesmanover.frames = salesman5; 
                    Salesman.sprite2D = listsalesman[4];
                    audiosalestrue = listaudioSalesTrue[4];
                    audiosalesfalse = listaudioSalesFalse[4];
                    break;
                }
            case 5:
                {
                    animsalesmanover.frames = salesman6; 
                    Salesman.sprite2D = listsalesman[5];
                    audiosalestrue = listaudioSalesTrue[5];
                    audiosalesfalse = listaudioSalesFalse[5];
                    break;
                }
            case 6:
                {
                    animsalesmanover.frames = salesman7; 
                    Salesman.sprite2D = listsalesman[6];
                    audiosalestrue = listaudioSalesTrue[6];
                    audiosalesfalse = listaudioSalesFalse[6];
                    break;
                }
        }
        // The counter is rebuilt before any customer is set up, so the SettingData counter lists
        // are already current when SettingCustomer is reached.
        SetUPMapCream();
        // Both lists start empty on every load. The day switch below adds the slots that were left
        // without a customer.
        SettingData.ListNullCustomer = new ArrayList();
        SettingData.ListNullVtCus = new ArrayList();

        // Each day fixes NumCustomer (shown in lbPeople), _maxCream and the order-index range for
        // the first customer. Random.Range with ints leaves out its upper bound, so Range(0, 6)
        // yields 0–5, all in the slowest patience band.
        switch (SettingData.GetDate())
        {
            case 1:
                {
                    // Day 1 is the only branch whose opening customer uses _maxCream 2. Every
                    // other branch uses 3.
                    _maxCream = 2;
                    SettingData.NumCustomer = 3;
                    lbPeople.text = SettingData.NumCustomer + "";
                    // Slot 0 is seated with _vt 42f. Slots 1 and 2 are then added to
                    // ListNullCustomer as unfilled.
                    RanDomValueCUS(0, UnityEngine.Random.Range(0, 6), 42f, _maxCream);
                    SettingData.ListNullCustomer.Add(1);
                    SettingData.ListNullCustomer.Add(2);
                    break;
                }
            case 2:
                {
                    SettingData.NumCustomer = 3;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    RanDomValueCUS(0, UnityEngine.Random.Range(0, 6), 42f, _maxCream);
                    SettingData.ListNullCustomer.Add(1);
                    SettingData.ListNullCustomer.Add(2);
                    break;
                }
            case 3:
                {
                    SettingData.NumCustomer = 4;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    RanDomValueCUS(0, UnityEngine.Random.Range(0, 6), 42f, _maxCream);
                    SettingData.ListNullCustomer.Add(1);
                    SettingData.ListNullCustomer.Add(2);
                    break;
                }
            case 4:
                {
                    SettingData.NumCustomer = 4;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    RanDomValueCUS(0, UnityEngine.Random.Range(0, 6), 42f, _maxCream);
                    SettingData.ListNullCustomer.Add(1);
                    SettingData.ListNullCustomer.Add(2);
                    break;
                }
            case 5:
                {
                    SettingData.NumCustomer = 4;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    RanDomValueCUS(0, UnityEngine.Random.Range(0, 6), 42f, _maxCream);
                    SettingData.ListNullCustomer.Add(1);
                    SettingData.ListNullCustomer.Add(2);
                    break;
                }
            case 6:
                {
                    SettingData.NumCustomer = 4;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    RanDomValueCUS(0, UnityEngine.Random.Range(0, 6), 42f, _maxCream);
                    SettingData.ListNullCustomer.Add(1);
                    SettingData.ListNullCustomer.Add(2);
                    break;
                }
            case 7:
                {
                    SettingData.NumCustomer = 5;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    // From day 7 the range widens to 0–9. That reaches the 6–11 band, so some
                    // opening customers get the shorter times.
                    RanDomValueCUS(0, UnityEngine.Random.Range(0, 10), 42f, _maxCream);
                    SettingData.ListNullCustomer.Add(1);
                    SettingData.ListNullCustomer.Add(2);
                    break;
                }
            case 8:
                {
                    SettingData.NumCustomer = 5;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    RanDomValueCUS(0, UnityEngine.Random.Range(0, 10), 42f, _maxCream);
                    SettingData.ListNullCustomer.Add(1);
                    SettingData.ListNullCustomer.Add(2);
                    break;
                }
            case 9:
                {
                    SettingData.NumCustomer = 5;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    RanDomValueCUS(0, UnityEngine.Random.Range(0, 10), 42f, _maxCream);
                    SettingData.ListNullCustomer.Add(1);
                    SettingData.ListNullCustomer.Add(2);
                    break;
                }
            case 10:
                {
                    SettingData.NumCustomer = 5;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    RanDomValueCUS(0, UnityEngine.Random.Range(0, 10), 42f, _maxCream);
                    SettingData.ListNullCustomer.Add(1);
                    SettingData.ListNullCustomer.Add(2);
                    break;
                }
            case 11:
                {
                    SettingData.NumCustomer = 5;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    // From day 11 the range is 0–12, so index 12 can land in the 12–17 band.
                    RanDomValueCUS(0, UnityEngine.Random.Range(0, 13), 42f, _maxCream);
                    SettingData.ListNullCustomer.Add(1);
                    SettingData.ListNullCustomer.Add(2);
                    break;
                }
            case 12:
                {
                    SettingData.NumCustomer = 5;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    RanDomValueCUS(0, UnityEngine.Random.Range(0, 13), 42f, _maxCream);
                    SettingData.ListNullCustomer.Add(1);
                    SettingData.ListNullCustomer.Add(2);
                    break;
                }
            case 13:
                {
                    SettingData.NumCustomer = 5;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    RanDomValueCUS(0, UnityEngine.Random.Range(0, 13), 42f, _maxCream);
                    SettingData.ListNullCustomer.Add(1);
                    SettingData.ListNullCustomer.Add(2);
                    break;
                }
            case 14:
                {
                    SettingData.NumCustomer = 6;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    // From day 14 the branch depends on difficulty. Any string other than "EASY",
                    // including "NORMAL" and "HARD", seats two opening customers.
                    if (SettingData.GetLeverPlay() == "EASY")
                    {
                        // Range(6, 14) yields 6–13, so the opening customer falls in the 6–11 or
                        // 12–17 band. Example: HARD with index 13 gives 8 s.
                        RanDomValueCUS(0, UnityEngine.Random.Range(6, 14), 42f, _maxCream);
                        SettingData.ListNullCustomer.Add(1);
                        SettingData.ListNullCustomer.Add(2);
                    }
                    else
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(6, 14), 42f, _maxCream);
                        // Slot 1 gets _vt 246f, so only slot 2 is recorded as unfilled. The value
                        // -169f is added to ListNullVtCus, which the EASY branch leaves empty.
                        RanDomValueCUS(1, UnityEngine.Random.Range(6, 14), 246f, _maxCream);
                        SettingData.ListNullCustomer.Add(2);
                        SettingData.ListNullVtCus.Add(-169f);
                    }
                    break;
                }
            case 15:
                {
                    SettingData.NumCustomer = 6;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    if (SettingData.GetLeverPlay() == "EASY")
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(6, 14), 42f, _maxCream);
                        SettingData.ListNullCustomer.Add(1);
                        SettingData.ListNullCustomer.Add(2);
                    }
                    else
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(6, 14), 42f, _maxCream);
                        RanDomValueCUS(1, UnityEngine.Random.Range(6, 14), 246f, _maxCream);
                        SettingData.ListNullCustomer.Add(2);
                        SettingData.ListNullVtCus.Add(-169f);
                    }
                    break;
                }
            case 16:
                {
                    SettingData.NumCustomer = 6;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    if (SettingData.GetLeverPlay() == "EASY")
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(6, 14), 42f, _maxCream);
                        SettingData.ListNullCustomer.Add(1);
                        SettingData.ListNullCustomer.Add(2);
                    }
                    else
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(6, 14), 42f, _maxCream);
                        RanDomValueCUS(1, UnityEngine.Random.Range(6, 14), 246f, _maxCream);
                        SettingData.ListNullCustomer.Add(2);
                        SettingData.ListNullVtCus.Add(-169f);
                    }
                    break;
                }
            case 17:
                {
                    SettingData.NumCustomer = 7;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    if (SettingData.GetLeverPlay() == "EASY")
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(6, 14), 42f, _maxCream);
                        SettingData.ListNullCustomer.Add(1);
                        SettingData.ListNullCustomer.Add(2);
                    }
                    else
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(6, 14), 42f, _maxCream);
                        RanDomValueCUS(1, UnityEngine.Random.Range(6, 14), 246f, _maxCream);
                        SettingData.ListNullCustomer.Add(2);
                        SettingData.ListNullVtCus.Add(-169f);
                    }
                    break;
                }
            case 18:
                {
                    SettingData.NumCustomer = 7;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    if (SettingData.GetLeverPlay() == "EASY")
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(6, 14), 42f, _maxCream);
                        SettingData.ListNullCustomer.Add(1);
                        SettingData.ListNullCustomer.Add(2);
                    }
                    else
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(6, 14), 42f, _maxCream);
                        RanDomValueCUS(1, UnityEngine.Random.Range(6, 14), 246f, _maxCream);
                        SettingData.ListNullCustomer.Add(2);
                        SettingData.ListNullVtCus.Add(-169f);
                    }
                    break;
                }
            case 19:
                {
                    SettingData.NumCustomer = 8;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    if (SettingData.GetLeverPlay() == "EASY")
                    {
                        // On days 19 and 20, EASY draws 13–21. The two-customer branch draws 12–21
                        // for slot 0 and 13–21 for slot 1, and day 21 uses 12–21 for both.
                        RanDomValueCUS(0, UnityEngine.Random.Range(13, 22), 42f, _maxCream);
                        SettingData.ListNullCustomer.Add(1);
                        SettingData.ListNullCustomer.Add(2);
                    }
                    else
                    {
                        // Index 12–17 on HARD gives 8 s and 18–21 gives 6 s. Example: a draw of 20
                        // means 6 s for this customer.
                        RanDomValueCUS(0, UnityEngine.Random.Range(12, 22), 42f, _maxCream);
                        RanDomValueCUS(1, UnityEngine.Random.Range(13, 22), 246f, _maxCream);
                        SettingData.ListNullCustomer.Add(2);
                        SettingData.ListNullVtCus.Add(-169f);
                    }
                    break;
                }
            case 20:
                {
                    SettingData.NumCustomer = 8;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    if (SettingData.GetLeverPlay() == "EASY")
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(13, 22), 42f, _maxCream);
                        SettingData.ListNullCustomer.Add(1);
                        SettingData.ListNullCustomer.Add(2);
                    }
                    else
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(12, 22), 42f, _maxCream);
                        RanDomValueCUS(1, UnityEngine.Random.Range(13, 22), 246f, _maxCream);
                        SettingData.ListNullCustomer.Add(2);
                        SettingData.ListNullVtCus.Add(-169f);
                    }
                    break;
                }
            case 21:
                {
                    SettingData.NumCustomer = 8;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    if (SettingData.GetLeverPlay() == "EASY")
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(13, 22), 42f, _maxCream);
                        SettingData.ListNullCustomer.Add(1);
                        SettingData.ListNullCustomer.Add(2);
                    }
                    else
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(12, 22), 42f, _maxCream);
                        RanDomValueCUS(1, UnityEngine.Random.Range(12, 22), 246f, _maxCream);
                        SettingData.ListNullCustomer.Add(2);
                        SettingData.ListNullVtCus.Add(-169f);
                    }
                    break;
                }
            case 22:
                {
                    SettingData.NumCustomer = 9;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    if (SettingData.GetLeverPlay() == "EASY")
                    {
                        // Days 22 to 24 share the 12–21 range for every slot, so no opening
                        // customer here gets the two slowest bands.
                        RanDomValueCUS(0, UnityEngine.Random.Range(12, 22), 42f, _maxCream);
                        SettingData.ListNullCustomer.Add(1);
                        SettingData.ListNullCustomer.Add(2);
                    }
                    else
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(12, 22), 42f, _maxCream);
                        RanDomValueCUS(1, UnityEngine.Random.Range(12, 22), 246f, _maxCream);
                        SettingData.ListNullCustomer.Add(2);
                        SettingData.ListNullVtCus.Add(-169f);
                    }
                    break;
                }
            case 23:
                {
                    SettingData.NumCustomer = 9;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    if (SettingData.GetLeverPlay() == "EASY")
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(12, 22), 42f, _maxCream);
                        SettingData.ListNullCustomer.Add(1);
                        SettingData.ListNullCustomer.Add(2);
                    }
                    else
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(12, 22), 42f, _maxCream);
                        RanDomValueCUS(1, UnityEngine.Random.Range(12, 22), 246f, _maxCream);
                        SettingData.ListNullCustomer.Add(2);
                        SettingData.ListNullVtCus.Add(-169f);
                    }
                    break;
                }
            case 24:
                {
                    SettingData.NumCustomer = 9;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    if (SettingData.GetLeverPlay() == "EASY")
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(12, 22), 42f, _maxCream);
                        SettingData.ListNullCustomer.Add(1);
                        SettingData.ListNullCustomer.Add(2);
                    }
                    else
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(12, 22), 42f, _maxCream);
                        RanDomValueCUS(1, UnityEngine.Random.Range(12, 22), 246f, _maxCream);
                        SettingData.ListNullCustomer.Add(2);
                        SettingData.ListNullVtCus.Add(-169f);
                    }
                    break;
                }
            case 25:
                {
                    SettingData.NumCustomer = 9;
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    if (SettingData.GetLeverPlay() == "EASY")
                    {
                        // Day 25 widens the range back to 0–21, so any of the four bands can come
                        // up.
                        RanDomValueCUS(0, UnityEngine.Random.Range(0, 22), 42f, _maxCream);
                        SettingData.ListNullCustomer.Add(1);
                        SettingData.ListNullCustomer.Add(2);
                    }
                    else
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(0, 22), 42f, _maxCream);
                        RanDomValueCUS(1, UnityEngine.Random.Range(0, 22), 246f, _maxCream);
                        SettingData.ListNullCustomer.Add(2);
                        SettingData.ListNullVtCus.Add(-169f);
                    }
                    break;
                }
            default:
                {
                    // Any day outside 1–25, including 0 and every day past 25, draws NumCustomer
                    // from 6–11 on each load. The count shown can therefore change if the same day
                    // is replayed.
                    SettingData.NumCustomer = UnityEngine.Random.Range(6, 12);
                    lbPeople.text = SettingData.NumCustomer + "";
                    _maxCream = 3;
                    if (SettingData.GetLeverPlay() == "EASY")
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(0, 22), 42f, _maxCream);
                        SettingData.ListNullCustomer.Add(1);
                        SettingData.ListNullCustomer.Add(2);
                    }
                    else
                    {
                        RanDomValueCUS(0, UnityEngine.Random.Range(0, 22), 42f, _maxCream);
                        RanDomValueCUS(1, UnityEngine.Random.Range(0, 22), 246f, _maxCream);
                        SettingData.ListNullCustomer.Add(2);
                        SettingData.ListNullVtCus.Add(-169f);
                    }
                    break;
                }
        }

        
    }
    // Use this for initialization
    void Start()
    {
        // Each tweened cup and cream object holds both a TweenScale and a TweenPosition. The
        // position tweens are cached here for ResetCream to disable.
        _tweencup = Scalecup.gameObject.GetComponent<TweenPosition>();
        _tweencream1 = _scalecream1.gameObject.GetComponent<TweenPosition>();
        _tweencream2 = _scalecream2.gameObject.GetComponent<TweenPosition>();
        _tweencream3 = _scalecream3.gameObject.GetComponent<TweenPosition>();
        _tweencream4 = _scalecream4.gameObject.GetComponent<TweenPosition>();
        _tweencream5 = _scalecream5.gameObject.GetComponent<TweenPosition>();
        _tweencream6 = _scalecream6.gameObject.GetComponent<TweenPosition>();
        _tweencream7 = _scalecream7.gameObject.GetComponent<TweenPosition>();
        // Score and the created-cream list restart on every load, before any serving happens.
        SettingData.score = 0;
        SettingData.ListCreamCreat = new ArrayList();
        lbCoin.text = 0 + "";
        // The background comes from the stored DateBG, which Setbg advances when a day is won.
        Changetbg();
        // Time.timeScale carries across scene loads, so this undoes a 0 left by PauseClick if a
        // scene was loaded while paused.
        Time.timeScale=1;
        // Exactly one effect is shown for the three known strings. Any other string shows none.
        switch (SettingData.GetLeverPlay())
        { 
            case "EASY":
                {
                    EffEasy.SetActive(true);
                    break;
                }
            case "NORMAL":
                {
                    EffNormal.SetActive(true);
                    break;
                }
            case "HARD":
                {
                    EffHard.SetActive(true);
                    break;
                }
        }
    }

    /// <summary>
    /// Plays only when the stored sound setting is 1. The sale clip and the coin clip start at the
    /// same moment.
    /// </summary>
    public void PlayAudioSalesTrue()
    {
        if (SettingData.GetSound() == 1)
        {
            NGUITools.PlaySound(audiosalestrue, 1f, 1f);
            NGUITools.PlaySound(audioGetcoin, 1f, 1f);
            
        }
    }

    /// <summary>
    /// Sound is gated on the setting, but the salesman animation is enabled either way, so it still
    /// plays with sound off.
    /// </summary>
    public void PlayAudioSalesFalse()
    {
        if (SettingData.GetSound() == 1)
        {
            NGUITools.PlaySound(audiosalesfalse, 1f, 1f);
        }


        animsalesmanover.enabled = true;
    }

    /// <summary>
    /// Pauses by zeroing time scale and turning off the customer scripts, people tweens and
    /// customer colliders for slots 0–2. ReplayClick undoes each step in the same shape, so a
    /// change to one must be mirrored in the other.
    /// </summary>
    public void PauseClick()
    {
        btnPause.enabled = false; 
        FormPause.SetActive(true);
        // Coroutines that wait on WaitForSeconds, such as the 0.5 s scale timers, stall while this
        // is 0.
        Time.timeScale = 0;
        SettingData.isclickPlay = false;
        // Customer scripts, tweens and colliders are switched off explicitly as well as by time
        // scale. Disabling the colliders stops taps reaching the customers.
        listScripCustomer[0].isRun = false;
        listScripCustomer[1].isRun = false;
        listScripCustomer[2].isRun = false;
        people1.enabled=false;
        people2.enabled=false;
        people3.enabled=false;
        ListCustomer[0].GetComponent<BoxCollider>().enabled = false;
        ListCustomer[1].GetComponent<BoxCollider>().enabled = false;
        ListCustomer[2].GetComponent<BoxCollider>().enabled = false;
        // Passes 0 here, while ReplayClick passes 0.2f.
        MonoSingleton<OneStartGame>.Instance.PauseMusic(0);
    }

    /// <summary>
    /// Mirrors PauseClick step for step. It restores time scale to 1 and re-enables the three
    /// customer slots, their tweens and their colliders.
    /// </summary>
    public void ReplayClick()
    {
        FormPause.SetActive(false);
        btnPause.enabled = true;
        Time.timeScale = 1;
        SettingData.isclickPlay = true;
        listScripCustomer[0].isRun = true;
        listScripCustomer[1].isRun = true;
        listScripCustomer[2].isRun = true;
        people1.enabled = true;
        people2.enabled = true;
        people3.enabled = true;
        ListCustomer[0].GetComponent<BoxCollider>().enabled = true;
        ListCustomer[1].GetComponent<BoxCollider>().enabled = true;
        ListCustomer[2].GetComponent<BoxCollider>().enabled = true;

        MonoSingleton<OneStartGame>.Instance.PauseMusic(0.2f);
    }

    /// <summary>
    /// Time scale is reset before leaving because it persists into the next scene, and PauseClick
    /// may have left it at 0.
    /// </summary>
    public void PauseToHome()
    {
        Time.timeScale = 1;
        Application.LoadLevel("Menu");
    }

    /// <summary>
    /// Same reset as PauseToHome, because the shop scene is also loaded from the pause form.
    /// </summary>
    public void ToShop()
    {
        Time.timeScale = 1;
        Application.LoadLevel("SHOP");
    }

    /// <summary>
    /// Both continue methods load the same scene.
    /// </summary>
    public void ContinueDefaul()
    {
        Application.LoadLevel("LEVER");
    }
    public void ContinuePlus()
    {
        Application.LoadLevel("LEVER");
    }

    public void PlusOver()
    {
        switch (isPlusOver)
        {
            case 1:
                {
                    break;
                }
            case 2:
                {
                    break;
                }
            case 3:
                {
                    break;
                }
        }
    }

    public void ClickCustomerOne()
    {
    }
    public void ClickCustomerTwo()
    {
    }
    public void ClickCustomerThree()
    {
    }

    /// <summary>
    /// Turns off all eight position tweens before moving the objects, so a tween started by
    /// EffListCreamOver cannot keep pulling them away. Every object then returns to (-4, 959, 0).
    /// </summary>
    public void ResetCream()
    {
        _tweencup.enabled = false;
        _tweencream1.enabled = false;
        _tweencream2.enabled = false;
        _tweencream3.enabled = false;
        _tweencream4.enabled = false;
        _tweencream5.enabled = false;
        _tweencream6.enabled = false;
        _tweencream7.enabled = false;
        Scalecup.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
        _scalecream1.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
        _scalecream2.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
        _scalecream3.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
        _scalecream4.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
        _scalecream5.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
        _scalecream6.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
        _scalecream7.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
    }

    /// <summary>
    /// Uses the same reset position as ResetCream but leaves the position tweens enabled. Any tween
    /// still running will move its object again after this call.
    /// </summary>
    public void ResetCreamFalse()
    {
        Scalecup.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
        _scalecream1.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
        _scalecream2.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
        _scalecream3.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
        _scalecream4.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
        _scalecream5.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
        _scalecream6.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
        _scalecream7.gameObject.transform.localPosition = new Vector3(-4f, 959f, 0);
    }

    /// <summary>
    /// Sets up customer slot ItemCustomer. maxCus is the order index, and its band sets the
    /// patience _time for each difficulty. Higher bands give less time: 0–5 gives 40/30/14 s for
    /// EASY/NORMAL/HARD, 6–11 gives 36/26/12, 12–17 gives 32/22/8, and 18 or more gives 28/18/6.
    /// For example, on day 19 on HARD, index 15 gives 8 s. If the difficulty string is none of the
    /// three, _time keeps the value from the previous call.
    /// </summary>
    public void RanDomValueCUS(int ItemCustomer, int maxCus, float _vt, int maxCream)
    {
        // GameObject.active is the older form of SetActive. The slot is shown even when _maxCream
        // matches no case below and SettingCustomer is skipped.
        ListCustomer[ItemCustomer].active = true;
        switch (maxCus)
        {
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
                {
                    switch (SettingData.GetLeverPlay())
                    {
                        case "EASY":
                            {
                                _time = 40f;
                                break;
                            }
                        case "NORMAL":
                            {
                                _time = 30f;
                                break;
                            }
                        case "HARD":
                            {
                                _time = 14f;
                                break;
                            }
                    }
                    break;
                }
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 11:
                {
                    switch (SettingData.GetLeverPlay())
                    {
                        case "EASY":
                            {
                                _time = 36f;
                                break;
                            }
                        case "NORMAL":
                            {
                                _time = 26f;
                                break;
                            }
                        case "HARD":
                            {
                                _time = 12f;
                                break;
                            }
                    }
                    break;
                }
            case 12:
            case 13:
            case 14:
            case 15:
            case 16:
            case 17:
                {
                    switch (SettingData.GetLeverPlay())
                    {
                        case "EASY":
                            {
                                _time = 32f;
                                break;
                            }
                        case "NORMAL":
                            {
                                _time = 22f;
                                break;
                            }
                        case "HARD":
                            {
                                _time = 8f;
                                break;
                            }
                    }
                    break;
                }
            case 18:
            case 19:
            case 20:
            case 21:
                {
                    switch (SettingData.GetLeverPlay())
                    {
                        case "EASY":
                            {
                                _time = 28f;
                                break;
                            }
                        case "NORMAL":
                            {
                                _time = 18f;
                                break;
                            }
                        case "HARD":
                            {
                                _time = 6f;
                                break;
                            }
                    }
                    break;
                }
            // Uses the same times as 18–21. It covers indexes 22 and above and any negative index.
            default:
                {
                    switch (SettingData.GetLeverPlay())
                    {
                        case "EASY":
                            {
                                _time = 28f;
                                break;
                            }
                        case "NORMAL":
                            {
                                _time = 18f;
                                break;
                            }
                        case "HARD":
                            {
                                _time = 6f;
                                break;
                            }
                    }
                    break;
                }
        }
        // Switches on the field _maxCream. The eight trailing ints are a run of 1s closed by a
        // single 2 and padded with 0s, and the 2 moves one place later per step, with 2 and 3
        // sharing one pattern. Example: _maxCream 4 sends 1,1,1,1,2,0,0,0. Values outside 0–6 skip
        // SettingCustomer entirely.
        switch (_maxCream)
        {
            case 0:
                {
                    listScripCustomer[ItemCustomer].SettingCustomer(maxCus, _vt, _time, 1, 2, 0, 0, 0, 0, 0, 0);
                    break;
                }
            case 1:
                {
                    listScripCustomer[ItemCustomer].SettingCustomer(maxCus, _vt, _time, 1, 1, 2, 0, 0, 0, 0, 0);
                    break;
                }
            case 2:
                {
                    listScripCustomer[ItemCustomer].SettingCustomer(maxCus, _vt, _time, 1, 1, 1, 2, 0, 0, 0, 0);
                    break;
                }
            case 3:
                {
                    listScripCustomer[ItemCustomer].SettingCustomer(maxCus, _vt, _time, 1, 1, 1, 2, 0, 0, 0, 0);
                    break;
                }
            case 4:
                {
                    listScripCustomer[ItemCustomer].SettingCustomer(maxCus, _vt, _time, 1, 1, 1, 1, 2, 0, 0, 0);
                    break;
                }
            case 5:
                {
                    listScripCustomer[ItemCustomer].SettingCustomer(maxCus, _vt, _time, 1, 1, 1, 1, 1, 2, 0, 0);
                    break;
                }
            case 6:
                {
                    listScripCustomer[ItemCustomer].SettingCustomer(maxCus, _vt, _time, 1, 1, 1, 1, 1, 1, 1, 2);
                    break;
                }
        }
    }
    /// <summary>
    /// Fills the counter. Each enabled slot gets a distinct unlocked item chosen at random without
    /// replacement, and that item's index is stored on the slot and in the matching Customer list.
    /// </summary>
    void SetUPMapCream()
    {

        // The case arrays mark which counter slots are enabled, where 0 hides a slot. The item
        // arrays mark which items are unlocked, and only the value 1 counts.
        int[] iceCaseCup = SettingData.GetIceCaseCup();
        int[] iceCaseCream = SettingData.GetIceCaseCream();
        int[] iceCaseTopping = SettingData.GetIceCaseTopping();
        int[] iceCup = SettingData.GetIceCup();
        int[] iceCream = SettingData.GetIceCream();
        int[] iceTopping = SettingData.GetIceTopping();
        // The slot loops below read fixed counts of 3, 15 and 4, so the case arrays must hold at
        // least that many entries.
        // All six lists are rebuilt on every scene load. The *Customer lists end up holding only
        // the items actually on the counter, which customer orders can draw from.
        SettingData.ListCupUnlook = new ArrayList();
        SettingData.ListCreamUnlook = new ArrayList();
        SettingData.ListToppingUnlook = new ArrayList();
        SettingData.ListCupCustomer = new ArrayList();
        SettingData.ListCreamCustomer = new ArrayList();
        SettingData.ListToppingCustomer = new ArrayList();
        // Walks from the last index down, so each list ends up in descending order. Because the
        // picks below are random, the order does not change the result. Example: iceCup {1,0,1,1}
        // gives ListCupUnlook [3, 2, 0].
        for (int n = iceCup.Length - 1; n >= 0; n--)
        {
            if (iceCup[n] == 1)
            {
                SettingData.ListCupUnlook.Add(n);
            }
        }
        for (int n = iceCream.Length - 1; n >= 0; n--)
        {
            if (iceCream[n] == 1)
            {
                SettingData.ListCreamUnlook.Add(n);
            }
        }
        for (int n = iceTopping.Length - 1; n >= 0; n--)
        {
            if (iceTopping[n] == 1)
            {
                SettingData.ListToppingUnlook.Add(n);
            }
        }

        // Three cup slots are fixed here, so ListCup must also hold at least three entries.
        for (int n = 0; n < 3; n++)
        {
            if (iceCaseCup[n] == 0)
            {
                ListCup[n].SetActive(false);
            }
            else
            {
                // When more slots are enabled than items are unlocked, the extra slots stay
                // visible with their scene sprite and are marked ItisItemtru false.
                if (SettingData.ListCupUnlook.Count != 0)
                {

                    // Example: with [3, 2, 0] and cupIndex 1, the slot shows "box_cc3" (item index
                    // plus one) and stores valueIce 2. Then 2 is removed, so no later cup slot can
                    // show it again.
                    int cupIndex = UnityEngine.Random.Range(0, SettingData.ListCupUnlook.Count);
                    ListCup[n].GetComponentInChildren<UISprite>().spriteName = "box_cc" + ((int)SettingData.ListCupUnlook[cupIndex] + 1);
                    ListCup[n].GetComponent<InfoIceCase>().valueIce = (int)SettingData.ListCupUnlook[cupIndex];
                    SettingData.ListCupCustomer.Add((int)SettingData.ListCupUnlook[cupIndex]);
                    ListCup[n].GetComponent<InfoIceCase>().ItisItemtru = true;
                    SettingData.ListCupUnlook.RemoveAt(cupIndex);
                }
                else
                {
                    ListCup[n].GetComponent<InfoIceCase>().ItisItemtru = false;
                }
            }
        }

        // Fifteen cream slots follow the same rule as the cups, using the "box_ic" sprite prefix.
        for (int n = 0; n < 15; n++)
        {
            if (iceCaseCream[n] == 0)
            {
                ListCream[n].SetActive(false);
            }
            else
            {
                if (SettingData.ListCreamUnlook.Count != 0)
                {
                    int creamIndex = UnityEngine.Random.Range(0, SettingData.ListCreamUnlook.Count);
                    ListCream[n].GetComponentInChildren<UISprite>().spriteName = "box_ic" + ((int)SettingData.ListCreamUnlook[creamIndex] + 1);
                    ListCream[n].GetComponent<InfoIceCase>().valueIce = (int)SettingData.ListCreamUnlook[creamIndex];
                    SettingData.ListCreamCustomer.Add((int)SettingData.ListCreamUnlook[creamIndex]);

                    SettingData.ListCreamUnlook.RemoveAt(creamIndex);
                    ListCream[n].GetComponent<InfoIceCase>().ItisItemtru = true;
                }
                else
                {
                    ListCream[n].GetComponent<InfoIceCase>().ItisItemtru = false;
                }
            }
        }

        // Collects the topping case flags into a string such as "_1_0_1_1", which is logged once
        // the loop ends.
        string toppingCaseFlags = string.Empty;
        for (int n = 0; n < 4; n++)
        {
            toppingCaseFlags = toppingCaseFlags + "_" + iceCaseTopping[n];
            if (iceCaseTopping[n] == 0)
            {
                Listtopping[n].SetActive(false);
            }
            else
            {
                if (SettingData.ListToppingUnlook.Count != 0)
                {
                    // Same draw-and-remove step as cups and creams, using the "box_tp" sprite
                    // prefix.
                    int toppingIndex = UnityEngine.Random.Range(0, SettingData.ListToppingUnlook.Count);
                    Listtopping[n].GetComponentInChildren<UISprite>().spriteName = "box_tp" + ((int)SettingData.ListToppingUnlook[toppingIndex] + 1);
                    Listtopping[n].GetComponent<InfoIceCase>().valueIce = (int)SettingData.ListToppingUnlook[toppingIndex];
                    SettingData.ListToppingCustomer.Add((int)SettingData.ListToppingUnlook[toppingIndex]);
                    SettingData.ListToppingUnlook.RemoveAt(toppingIndex);
                    Listtopping[n].GetComponent<InfoIceCase>().ItisItemtru = true;
                }
                else
                {
                    Listtopping[n].GetComponent<InfoIceCase>().ItisItemtru = false;
                }
            }
        }
        print("ds Top" + toppingCaseFlags);
    }

    /// <summary>
    /// Plays the cup's scale tween for 0.5 s: it is enabled now and the coroutine disables it after
    /// the wait. The seven cream methods below follow the same pairing for their own tween.
    /// </summary>
    public void EnableScaleObjectCup()
    {
        Scalecup.enabled = true;
        StartCoroutine(UnEnableScaleObjectCup());
    }

    IEnumerator UnEnableScaleObjectCup()
    {
        // WaitForSeconds counts scaled time, so during a pause the tween stays enabled until play
        // resumes. A second call within 0.5 s starts another coroutine, and the first one still
        // disables the tween at its own deadline.
        yield return new WaitForSeconds(0.5f);
        Scalecup.enabled = false;
    }

    /// <summary>
    /// Same enable-then-disable pairing as the cup, for cream 1.
    /// </summary>
    public void EnableScaleObjectCream1()
    {
        _scalecream1.enabled = true;
        StartCoroutine(UnEnableScaleObjectCream1());
    }

    IEnumerator UnEnableScaleObjectCream1()
    {
        yield return new WaitForSeconds(0.5f);
        _scalecream1.enabled = false;
    }

    public void EnableScaleObjectCream2()
    {
        _scalecream2.enabled = true;
        StartCoroutine(UnEnableScaleObjectCream2());
    }

    IEnumerator UnEnableScaleObjectCream2()
    {
        yield return new WaitForSeconds(0.5f);
        _scalecream2.enabled = false;
    }

    public void EnableScaleObjectCream3()
    {
        _scalecream3.enabled = true;
        StartCoroutine(UnEnableScaleObjectCream3());
    }

    IEnumerator UnEnableScaleObjectCream3()
    {
        yield return new WaitForSeconds(0.5f);
        _scalecream3.enabled = false;
    }

    public void EnableScaleObjectCream4()
    {
        _scalecream4.enabled = true;
        StartCoroutine(UnEnableScaleObjectCream4());
    }

    IEnumerator UnEnableScaleObjectCream4()
    {
        yield return new WaitForSeconds(0.5f);
        _scalecream4.enabled = false;
    }

    public void EnableScaleObjectCream5()
    {
        _scalecream5.enabled = true;
        StartCoroutine(UnEnableScaleObjectCream5());
    }

    IEnumerator UnEnableScaleObjectCream5()
    {
        yield return new WaitForSeconds(0.5f);
        _scalecream5.enabled = false;
    }

    public void EnableScaleObjectCream6()
    {
        _scalecream6.enabled = true;
        StartCoroutine(UnEnableScaleObjectCream6());
    }

    IEnumerator UnEnableScaleObjectCream6()
    {
        yield return new WaitForSeconds(0.5f);
        _scalecream6.enabled = false;
    }

    /// <summary>
    /// Cream 7 follows the same 0.5 s pattern, the last of the eight tweened objects.
    /// </summary>
    public void EnableScaleObjectCream7()
    {
        _scalecream7.enabled = true;
        StartCoroutine(UnEnableScaleObjectCream7());
    }

    IEnumerator UnEnableScaleObjectCream7()
    {
        yield return new WaitForSeconds(0.5f);
        _scalecream7.enabled = false;
    }

    /// <summary>
    /// Sets up a later customer for slot numlistcus with the caller's _vt. Unlike Awake, it draws
    /// _maxCream at random for each customer and leaves NumCustomer and the free-slot lists
    /// untouched.
    /// </summary>
    public void RandomCustomerDate(int numlistcus, float vt)
    {
        switch (SettingData.GetDate())
        {
            case 1:
                {
                    // Range(1, 3) yields 1 or 2, which RanDomValueCUS turns into the pattern 1,1,2
                    // or 1,1,1,2.
                    _maxCream = UnityEngine.Random.Range(1, 3);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(0, 6), vt, _maxCream);
                    break;
                }
            case 2:
                {
                    _maxCream = UnityEngine.Random.Range(1, 3);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(0, 6), vt, _maxCream);
                    break;
                }
            case 3:
                {
                    _maxCream = UnityEngine.Random.Range(1, 3);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(0, 6), vt, _maxCream);
                    break;
                }
            case 4:
                {
                    _maxCream = UnityEngine.Random.Range(1, 3);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(0, 6), vt, _maxCream);
                    break;
                }
            case 5:
                {
                    _maxCream = UnityEngine.Random.Range(1, 3);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(0, 6), vt, _maxCream);
                    break;
                }
            case 6:
                {
                    _maxCream = UnityEngine.Random.Range(1, 3);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(0, 6), vt, _maxCream);
                    break;
                }
            case 7:
                {
                    _maxCream = UnityEngine.Random.Range(1, 3);
                    // From day 7 the order index can reach 9, into the 6–11 band, while the cream
                    // draw stays at 1 or 2.
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(0, 10), vt, _maxCream);
                    break;
                }
            case 8:
                {
                    _maxCream = UnityEngine.Random.Range(1, 3);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(0, 10), vt, _maxCream);
                    break;
                }
            case 9:
                {
                    // From day 9 the minimum rises to 2, and Range(2, 3) always yields exactly 2.
                    _maxCream = UnityEngine.Random.Range(2, 3);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(0, 10), vt, _maxCream);
                    break;
                }
            case 10:
                {
                    _maxCream = UnityEngine.Random.Range(2, 3);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(0, 10), vt, _maxCream);
                    break;
                }
            case 11:
                {
                    _maxCream = UnityEngine.Random.Range(2, 3);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(0, 13), vt, _maxCream);
                    break;
                }
            case 12:
                {
                    _maxCream = UnityEngine.Random.Range(2, 3);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(0, 13), vt, _maxCream);
                    break;
                }
            case 13:
                {
                    // Day 13 allows 2 or 3, and both send the same pattern 1,1,1,2.
                    _maxCream = UnityEngine.Random.Range(2, 4);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(0, 13), vt, _maxCream);
                    break;
                }
            case 14:
                {
                    _maxCream = UnityEngine.Random.Range(2, 4);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(6, 14), vt, _maxCream);
                    break;
                }
            case 15:
                {
                    _maxCream = UnityEngine.Random.Range(2, 4);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(6, 14), vt, _maxCream);
                    break;
                }
            case 16:
                {
                    _maxCream = UnityEngine.Random.Range(2, 4);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(6, 14), vt, _maxCream);
                    break;
                }
            case 17:
                {
                    // Days 17 and 18 draw 2–4. Example on HARD: a draw of 4 sends 1,1,1,1,2, and
                    // order index 9 gives 12 s.
                    _maxCream = UnityEngine.Random.Range(2, 5);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(6, 14), vt, _maxCream);
                    break;
                }
            case 18:
                {
                    _maxCream = UnityEngine.Random.Range(2, 5);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(6, 14), vt, _maxCream);
                    break;
                }
            case 19:
                {
                    _maxCream = UnityEngine.Random.Range(2, 5);
                    // Day 19 uses 12–21 whatever the difficulty, while Awake's EASY branch for
                    // this day starts at 13.
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(12, 22), vt, _maxCream);
                    break;
                }
            case 20:
                {
                    // From day 20 the minimum drops back to 1, so draws run 1–4.
                    _maxCream = UnityEngine.Random.Range(1, 5);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(12, 22), vt, _maxCream);
                    break;
                }
            case 21:
                {
                    _maxCream = UnityEngine.Random.Range(1, 5);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(12, 22), vt, _maxCream);
                    break;
                }
            case 22:
                {
                    // Days 22 to 24 draw 1–5, so the pattern can reach five 1s followed by a 2.
                    _maxCream = UnityEngine.Random.Range(1, 6);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(12, 22), vt, _maxCream);
                    break;
                }
            case 23:
                {
                    _maxCream = UnityEngine.Random.Range(1, 6);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(12, 22), vt, _maxCream);
                    break;
                }
            case 24:
                {
                    _maxCream = UnityEngine.Random.Range(1, 6);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(12, 22), vt, _maxCream);
                    break;
                }
            case 25:
                {
                    // From day 25 the draw runs 1–6. A 6 fills all eight positions, ending in the
                    // 2.
                    _maxCream = UnityEngine.Random.Range(1, 7);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(0, 22), vt, _maxCream);
                    break;
                }
            default:
                {
                    // Covers every day outside 1–25 with the same ranges as day 25.
                    _maxCream = UnityEngine.Random.Range(1, 7);
                    RanDomValueCUS(numlistcus, UnityEngine.Random.Range(0, 22), vt, _maxCream);
                    break;
                }
        }
    }

    public void ChangeScore(int score) 
    {
    }

    /// <summary>
    /// Adds to the stored coin total, and a negative argument subtracts. lbCoin is not updated
    /// here; ChangeLbCoin sets it separately.
    /// </summary>
    public void ChangeCoin(int coin)
    {
        SettingData.SetCoin(SettingData.GetCoin() + coin);
    }

    /// <summary>
    /// Sets the label to the given number as is, without adding to what it shows.
    /// </summary>
    public void ChangeLbCoin(int coin)
    {
        lbCoin.text = coin + "";
    }

    /// <summary>
    /// Ends a lost day. countOver goes up on every ended day, won or lost. IsOver is 4 when the
    /// score beats the stored total, 3 when countOver reaches 4, and 2 otherwise. Example:
    /// countOver 3 and a score below the total makes 4, resets it to 0 and sets IsOver 3.
    /// </summary>
    public void ShowFormGameOver()
    {
        SettingData.countOver++; 
        // Compares against GetTotalScore, which ShowFromGameWin grows by each won day's score.
        if (SettingData.score > SettingData.GetTotalScore())
        {
            SettingData.SetTotalScore(SettingData.score);
            ShopClickManage.IsOver = 4;
            // LoadLevel does not end this method. The countOver check and the leaderboard submit
            // below still run in this call.
            Application.LoadLevel("OVERSHOP");
            if (SettingData.countOver >= 4)
            {
                SettingData.countOver = 0;
               
            }   
            // Submits the total that was just raised to this day's score.
            SA_Singleton<GooglePlayManager>.Instance.SubmitScoreById(LeaderBoardGame.LEADERBOARD_ID_GAME, SettingData.GetTotalScore());
        }
        else 
        {
            if (SettingData.countOver >= 4)
            {
                SettingData.countOver = 0;
                ShopClickManage.IsOver = 3;
                Application.LoadLevel("OVERSHOP");
            }
            else
            {
                ShopClickManage.IsOver = 2;
                Application.LoadLevel("OVERSHOP");
            }
        
        }    
    }
    /// <summary>
    /// Ends a won day. It adds the score to the total, pays ClickLever.CoinPlay and advances the
    /// date. IsOver is 5 at each 1000-day mark, 4 for a new high score, 3 when countOver reaches 4,
    /// and 1 otherwise.
    /// </summary>
    public void ShowFromGameWin()
    {
        SettingData.SetTotalScore(SettingData.GetTotalScore() + SettingData.score);
        SettingData.countOver++;
        ChangeCoin(ClickLever.CoinPlay);
        SettingData.SetDate(SettingData.GetDate() + 1);
        // Example: with GetDate1000() at 0, winning day 999 makes the date 1000. The difference is
        // 1000, so the marker moves to 1000 and the next mark is day 2000. This branch skips the
        // high-score check.
        if (SettingData.GetDate() - SettingData.GetDate1000() == 1000)
        {
            SettingData.SetDate1000(SettingData.GetDate()); 
            ShopClickManage.IsOver = 5; 
            Application.LoadLevel("OVERSHOP");
        }
        else
        {
            // Compares against GetHightScore, not the total that ShowFormGameOver uses.
            if (SettingData.score > SettingData.GetHightScore())
            {
                SettingData.SetHightScore(SettingData.score); 
                ShopClickManage.IsOver = 4;
                Application.LoadLevel("OVERSHOP");
                // A new high score also restarts the countOver cycle, so code 3 waits another four
                // days.
                SettingData.countOver = 0;
                // Submits the running total, which includes this day, not the high score.
                SA_Singleton<GooglePlayManager>.Instance.SubmitScoreById(LeaderBoardGame.LEADERBOARD_ID_GAME, SettingData.GetTotalScore());
            }
            else
            {
                if (SettingData.countOver >= 4)
                {
                    SettingData.countOver = 0;
                    ShopClickManage.IsOver = 3;
                    Application.LoadLevel("OVERSHOP");
                }
                else
                {
                    ShopClickManage.IsOver = 1;
                    Application.LoadLevel("OVERSHOP");
                }
            }
        }
        // Runs after LoadLevel with the already advanced date, so a changed background first
        // appears in the next play scene's Start.
        Setbg();
    }

    /// <summary>
    /// A DateBG outside 0–3 matches no case and keeps the scene's sprite.
    /// </summary>
    void Changetbg()
    {

        switch (SettingData.GetDateBG())
        {
            case 0:
                {
                    BgPlay.sprite2D = listbg[0];
                    break;
                }
            case 1:
                {
                    BgPlay.sprite2D = listbg[1];
                    break;
                }
            case 2:
                {
                    BgPlay.sprite2D = listbg[2];
                    break;
                }
            case 3:
                {
                    BgPlay.sprite2D = listbg[3];
                    break;
                }
        }
    }

    /// <summary>
    /// Every seventh day the background index steps 0→1→2→3 and wraps back to 0. Example: winning
    /// day 6 makes the date 7, 7 % 7 is 0, so DateBG 0 becomes 1.
    /// </summary>
    void Setbg()
    {
        if (SettingData.GetDate() % 7 == 0)
        {
            switch (SettingData.GetDateBG())
            {
                case 0:
                    {
                        SettingData.SetDateBG(1);
                        break;
                    }
                case 1:
                    {
                        SettingData.SetDateBG(2);
                        break;
                    }
                case 2:
                    {
                        SettingData.SetDateBG(3);
                        break;
                    }
                case 3:
                    {
                        SettingData.SetDateBG(0);
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Every object starts a rotation to ±130° over 1 or 2 s, with the sign alternating down the
    /// stack. Then the cup and the first Count−1 creams slide to spots 38 units apart in y.
    /// </summary>
    public void EffListCreamOver()
    {
        TweenRotation.Begin(Scalecup.gameObject, 1f, Quaternion.Euler(0f, 0f, -130f));
        TweenRotation.Begin(_scalecream1.gameObject, 1f, Quaternion.Euler(0f, 0f, 130f));
        TweenRotation.Begin(_scalecream2.gameObject, 2f, Quaternion.Euler(0f, 0f, -130f));
        TweenRotation.Begin(_scalecream3.gameObject, 1f, Quaternion.Euler(0f, 0f, 130f));
        TweenRotation.Begin(_scalecream4.gameObject, 2f, Quaternion.Euler(0f, 0f, -130f));
        TweenRotation.Begin(_scalecream5.gameObject, 1f, Quaternion.Euler(0f, 0f, 130f));
        TweenRotation.Begin(_scalecream6.gameObject, 2f, Quaternion.Euler(0f, 0f, -130f));
        TweenRotation.Begin(_scalecream7.gameObject, 2f, Quaternion.Euler(0f, 0f, 130f));
        // Example: Count 3 sends the cup to (100, -350) over 2 s, cream 1 to (-100, -388) over 3 s
        // and cream 2 to (85, -426) over 1.5 s. The other creams only rotate.
        switch (SettingData.ListCreamCreat.Count)
        {
            case 1:
                {
                    // TweenPosition.Begin enables each position tween it starts, and ResetCream
                    // turns them off again.
                    TweenPosition.Begin(Scalecup.gameObject, 2f, new Vector3(100f, -350f, 0));
                    break;
                }
            case 2:
                {
                    TweenPosition.Begin(Scalecup.gameObject, 2f, new Vector3(100f, -350f, 0));
                    TweenPosition.Begin(_scalecream1.gameObject, 3f, new Vector3(-100f, -388f, 0f));
                    break;
                }
            case 3:
                {
                    TweenPosition.Begin(Scalecup.gameObject, 2f, new Vector3(100f, -350f, 0));
                    TweenPosition.Begin(_scalecream1.gameObject, 3f, new Vector3(-100f, -388f, 0f));
                    TweenPosition.Begin(_scalecream2.gameObject, 1.5f, new Vector3(85f, -426f, 0));
                    break;
                }
            case 4:
                {
                    TweenPosition.Begin(Scalecup.gameObject, 2f, new Vector3(100f, -350f, 0));
                    TweenPosition.Begin(_scalecream1.gameObject, 3f, new Vector3(-100f, -388f, 0f));
                    TweenPosition.Begin(_scalecream2.gameObject, 1.5f, new Vector3(85f, -426f, 0));
                    TweenPosition.Begin(_scalecream3.gameObject, 3f, new Vector3(-85f, -464f, 0f));
                    break;
                }
            case 5:
                {
                    TweenPosition.Begin(Scalecup.gameObject, 2f, new Vector3(100f, -350f, 0));
                    TweenPosition.Begin(_scalecream1.gameObject, 3f, new Vector3(-100f, -388f, 0f));
                    TweenPosition.Begin(_scalecream2.gameObject, 1.5f, new Vector3(85f, -426f, 0));
                    TweenPosition.Begin(_scalecream3.gameObject, 3f, new Vector3(-85f, -464f, 0f));
                    TweenPosition.Begin(_scalecream4.gameObject, 2f, new Vector3(14, -502, 0));
                    break;
                }
            case 6:
                {
                    TweenPosition.Begin(Scalecup.gameObject, 2f, new Vector3(100f, -350f, 0));
                    TweenPosition.Begin(_scalecream1.gameObject, 3f, new Vector3(-100f, -388f, 0f));
                    TweenPosition.Begin(_scalecream2.gameObject, 1.5f, new Vector3(85f, -426f, 0));
                    TweenPosition.Begin(_scalecream3.gameObject, 3f, new Vector3(-85f, -464f, 0f));
                    TweenPosition.Begin(_scalecream4.gameObject, 2f, new Vector3(14, -502, 0));
                    TweenPosition.Begin(_scalecream5.gameObject, 3.5f, new Vector3(-14f, -540, 0f));
                    break;
                }
            case 7:
                {
                    TweenPosition.Begin(Scalecup.gameObject, 2f, new Vector3(100f, -350f, 0));
                    TweenPosition.Begin(_scalecream1.gameObject, 3f, new Vector3(-100f, -388f, 0f));
                    TweenPosition.Begin(_scalecream2.gameObject, 1.5f, new Vector3(85f, -426f, 0));
                    TweenPosition.Begin(_scalecream3.gameObject, 3f, new Vector3(-85f, -464f, 0f));
                    TweenPosition.Begin(_scalecream4.gameObject, 2f, new Vector3(14, -502, 0));
                    TweenPosition.Begin(_scalecream5.gameObject, 3.5f, new Vector3(-14f, -540, 0f));
                    TweenPosition.Begin(_scalecream6.gameObject, 2f, new Vector3(-4, -578, 0f));
                    break;
                }
            case 8:
                {
                    TweenPosition.Begin(Scalecup.gameObject, 2f, new Vector3(100f, -350f, 0));
                    TweenPosition.Begin(_scalecream1.gameObject, 3f, new Vector3(-100f, -388f, 0f));
                    TweenPosition.Begin(_scalecream2.gameObject, 1.5f, new Vector3(85f, -426f, 0));
                    TweenPosition.Begin(_scalecream3.gameObject, 3f, new Vector3(-85f, -464f, 0f));
                    TweenPosition.Begin(_scalecream4.gameObject, 2f, new Vector3(14, -502, 0));
                    TweenPosition.Begin(_scalecream5.gameObject, 3.5f, new Vector3(-14f, -540, 0f));
                    TweenPosition.Begin(_scalecream6.gameObject, 2f, new Vector3(-4, -578, 0f));
                    TweenPosition.Begin(_scalecream7.gameObject, 3.5f, new Vector3(-4, -616, 0f));
                    break;
                }
            // Count 0, or more than 8, moves nothing, though the rotations above have already
            // started.
            default:
                break;
        }

    }
}
