/*
 * Handles a tap on one ingredient button, a cup, cream or topping chosen by _isIce with code
 * valueIce, and adds it to the shared build in SettingData.ListCreamCreat, which CustomerSetting
 * later compares with an order. A tap is accepted only while a customer's order is open. The first
 * item must be a cup, and up to seven layers may follow. Each accepted tap tweens the item's
 * sprite onto the stack and flashes a salesman frame; 0.35 s later, lower layers are repainted
 * with their stacked sprites.
 */
using UnityEngine;
using System.Collections;

public class InfoIceCase : MonoBehaviour {
	public enum IsIce {
		CUP,
		CREAM,
		TOPPING
	}

	public TweenPosition Cup;
	public TweenPosition[] Cream;
	public TweenPosition[] Topping;

	public UI2DSprite SpriteCup;
	public UI2DSprite Salesman;

	public UI2DSprite[] ListspriteCream;
	public UI2DSprite[] ListToping;
	/// <summary>
	/// Filled in Start from one of listSale1 to listSale7; frame 0 is idle and frame 1 is shown
	/// briefly after a tap.
	/// </summary>
	public Sprite[] listAniSalesman;
	
	public Sprite[] listSale1;
	public Sprite[] listSale2;
	public Sprite[] listSale3;
	public Sprite[] listSale4;
	public Sprite[] listSale5;
	public Sprite[] listSale6;
	public Sprite[] listSale7;

    public Sprite[] listCupIt;
    public Sprite[] listCreamIt;
    public Sprite[] listToppingIt;

    public Sprite[] listCupbottom;
    public Sprite[] listCreambottom;
    public Sprite[] listToppingbottom;

	public IsIce _isIce;
	public int valueIce;
	public bool ItisItemtru;

	public AudioClip autapcase;

    /// <summary>
    /// Target y for each of the seven layers above the cup, indexed by the layer's slot.
    /// </summary>
    float[] vttocream = new float[] { 30.5f, 68.9f, 111.1f, 149.4f, 189.2f, 229.8f, 269.4f };
	void Start () {
        switch (SettingData.GetChooseSalesMan())
        {
            case 0:
                listAniSalesman = listSale1;
                break;
            case 1:
                listAniSalesman = listSale2;
                break;
            case 2:
                listAniSalesman = listSale3;
                break;
            case 3:
                listAniSalesman = listSale4;
                break;
            case 4:
                listAniSalesman = listSale5;
                break;
            case 5:
                listAniSalesman = listSale6;
                break;
            case 6:
                listAniSalesman = listSale7;
                break;
        }
	}

	void OnClick () {
		// isclickPlay is true only while a customer's countdown runs, so taps between orders are
		// ignored.
		if (ItisItemtru && SettingData.isclickPlay) {
			if (SettingData.ListCreamCreat.Count == 0) {
				// With an empty build only a cup is accepted; creams and toppings do nothing until
				// then.
				if (_isIce == IsIce.CUP) {
					SpriteCup.sprite2D = listCupbottom[valueIce];
					Cup.enabled = true;
					TweenPosition.Begin (Cup.gameObject, 0.15f, new Vector3 (-4.9f, -17f, 0));
					SettingData.ListCreamCreat.Add (valueIce);
					StartCoroutine (ChangeStaSalseman ());
				}
			} else if (SettingData.ListCreamCreat.Count < 8) {
				if (_isIce == IsIce.CREAM) {
					ListspriteCream [SettingData.ListCreamCreat.Count - 1].sprite2D = listCreambottom [valueIce];
					Cream [SettingData.ListCreamCreat.Count - 1].enabled = true;
					TweenPosition.Begin (Cream [SettingData.ListCreamCreat.Count - 1].gameObject, 0.15f, new Vector3 (-4.9f, vttocream[SettingData.ListCreamCreat.Count - 1], 0));
					SettingData.ListCreamCreat.Add (valueIce);
					StartCoroutine (ChangeStaSalseman ());
					StartCoroutine (ResetListIceCream ());
				} else if (_isIce == IsIce.TOPPING) {
					ListToping [SettingData.ListCreamCreat.Count - 1].sprite2D = listToppingIt [valueIce];
					Topping [SettingData.ListCreamCreat.Count - 1].enabled = true;
					// Toppings are stored +30, matching the encoding CustomerSetting uses for
					// orders.
					SettingData.ListCreamCreat.Add (valueIce + 30);
					StartCoroutine (ChangeStaSalseman ());

					// Logs the build as underscore-joined codes, for example "_2_5_33".
					string str = string.Empty;
					for (int i = 0; i < SettingData.ListCreamCreat.Count; i++) {
						str += "_" + (int)SettingData.ListCreamCreat [i];
					}
					print (str);
                    StartCoroutine(ResetListIceTopping());
				}
			}

            // The sound plays for any tap that passed the first check, even when the item was not
            // accepted.
            if (SettingData.GetSound() == 1)
            {
				NGUITools.PlaySound(autapcase, 1f, 1f);
			}
        }
    }

	IEnumerator ChangeStaSalseman () {
		Salesman.sprite2D = listAniSalesman [1];
		yield return new WaitForSeconds(0.2f);
		Salesman.sprite2D = listAniSalesman [0];
	}

	/// <summary>
	/// Runs after the 0.15 s tween has ended and repaints every entry except the newest. The cup
	/// gets listCupIt, each cream at list index i gets listCreamIt on slot i-1, and toppings are
	/// left as they are. Example: for the build [2,5,7] it repaints the cup and slot 0, while cream
	/// 7 keeps its bottom sprite.
	/// </summary>
	IEnumerator ResetListIceTopping() {
		yield return new WaitForSeconds(0.35f);
		for (int i = 0; i < SettingData.ListCreamCreat.Count - 1; i++) {
			switch (i) {
			case 0:
				SpriteCup.sprite2D = listCupIt [(int)SettingData.ListCreamCreat [i]];
				break;
			case 1:
				if((int)SettingData.ListCreamCreat [i] < 30){
                    ListspriteCream[i - 1].sprite2D = listCreamIt[(int)SettingData.ListCreamCreat[i]];	
				}
				break;
			case 2:
				if ((int)SettingData.ListCreamCreat [i] < 30) {
					ListspriteCream [i - 1].sprite2D = listCreamIt [(int)SettingData.ListCreamCreat [i]];
				}
				break;
			case 3:
				if ((int)SettingData.ListCreamCreat [i] < 30) {
					ListspriteCream [i - 1].sprite2D = listCreamIt [(int)SettingData.ListCreamCreat [i]];
				}
				break;
			case 4:
				if ((int)SettingData.ListCreamCreat [i] < 30) {
					ListspriteCream [i - 1].sprite2D = listCreamIt [(int)SettingData.ListCreamCreat [i]];
				}
				break;
			case 5:
				if ((int)SettingData.ListCreamCreat [i] < 30) {
					ListspriteCream [i - 1].sprite2D = listCreamIt [(int)SettingData.ListCreamCreat [i]];
				}
				break;
			case 6:
				if ((int)SettingData.ListCreamCreat [i] < 30) {
					ListspriteCream [i - 1].sprite2D = listCreamIt [(int)SettingData.ListCreamCreat [i]];
				}
				break;
			case 7:
				if ((int)SettingData.ListCreamCreat [i] < 30) {
					ListspriteCream [i - 1].sprite2D = listCreamIt [(int)SettingData.ListCreamCreat [i]];
				}
				break;
			}
		}
	}

    /// <summary>
    /// Same repaint as ResetListIceTopping, started after a cream is added.
    /// </summary>
    IEnumerator ResetListIceCream()
    {
		yield return new WaitForSeconds(0.35f);
        for (int i = 0; i < SettingData.ListCreamCreat.Count - 1; i++)
        {
            switch (i)
            {
                case 0:
                    SpriteCup.sprite2D = listCupIt[(int)SettingData.ListCreamCreat[i]];
                    break;
                case 1:
                    if ((int)SettingData.ListCreamCreat[i] < 30)
                    {
                        ListspriteCream[i - 1].sprite2D = listCreamIt[(int)SettingData.ListCreamCreat[i]];
                    }
                    break;
                case 2:
                    if ((int)SettingData.ListCreamCreat[i] < 30)
                    {
                        ListspriteCream[i - 1].sprite2D = listCreamIt[(int)SettingData.ListCreamCreat[i]];
                    }
                    break;
                case 3:
                    if ((int)SettingData.ListCreamCreat[i] < 30)
                    {
                        ListspriteCream[i - 1].sprite2D = listCreamIt[(int)SettingData.ListCreamCreat[i]];
                    }
                    break;
                case 4:
                    if ((int)SettingData.ListCreamCreat[i] < 30)
                    {
                        ListspriteCream[i - 1].sprite2D = listCreamIt[(int)SettingData.ListCreamCreat[i]];
                    }
                    break;
                case 5:
                    if ((int)SettingData.ListCreamCreat[i] < 30)
                    {
                        ListspriteCream[i - 1].sprite2D = listCreamIt[(int)SettingData.ListCreamCreat[i]];
                    }
                    break;
                case 6:
                    if ((int)SettingData.ListCreamCreat[i] < 30)
                    {
                        ListspriteCream[i - 1].sprite2D = listCreamIt[(int)SettingData.ListCreamCreat[i]];
                    }
                    break;
                case 7:
                    if ((int)SettingData.ListCreamCreat[i] < 30)
                    {
                        ListspriteCream[i - 1].sprite2D = listCreamIt[(int)SettingData.ListCreamCreat[i]];
                    }
                    break;
            }
        }
    }
}
