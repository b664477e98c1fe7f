/*
 * Drives one customer slot in an ice-cream order game: it walks the customer in, shows a randomly
 * built order, runs a patience timer, and judges the player's build when the customer is tapped.
 * SettingCustomer fills ListCreamChoose with item codes and starts the walk-in; Update moves the
 * customer each frame and, on arrival, opens the order bubble and starts the countdown. OnClick
 * compares SettingData.ListCreamCreat, which InfoIceCase fills, against the order. A match runs
 * StateFaceCustomerTrue and walk-out mode 2; a mismatch or a timeout runs StateFaceCustomerFalse
 * and mode 3. Mode 2 ends by freeing the slot and asking UpCustomer for a replacement or a win,
 * while mode 3 ends in game over.
 */
using UnityEngine;
using System.Collections;

public class CustomerSetting : MonoSingleton<CustomerSetting> {

	public UIPanel panelParent;
	public int numTime;
	/// <summary>
	/// Slot number handed back to SettingData.ListNullCustomer when a served customer leaves, so
	/// UpCustomer can reuse it.
	/// </summary>
	public int Isnumbercustomer;

	/// <summary>
	/// Three sprites per customer: index n*3 while waiting, n*3+1 after a correct order, and n*3+2
	/// after a wrong order or a timeout.
	/// </summary>
	public Sprite[] listCustomer;
	public Sprite[] listAniSalesman;
	public Sprite[] listSale1;
	public Sprite[] listSale2;
	public Sprite[] listSale3;
	public Sprite[] listSale4;
	public Sprite[] listSale5;
	public Sprite[] listSale6;
	public Sprite[] listSale7;
	
	public Sprite[] listSpcup;
    public Sprite[] listSpcream;
    public Sprite[] listSpcreamTop;
    public Sprite[] listSptoping;

	public UI2DSprite[] listCream;
	
	public TweenPosition people;
	public GameObject bgOder;
	public GameObject FormOver;

	public UISlider valuTime;
	public UI2DSprite isCustomer;
	public UI2DSprite Salesman;
	public UILabel lbPeople;

	public float speed;
	public bool isRun;
	/// <summary>
	/// Walk mode read by Update: 1 walks in and stops at end, 2 walks out after success, 3 walks
	/// out after failure.
	/// </summary>
	public int isTypeRun;

	public float start;
	public float end;

	bool isCountDownTime;
	public float timeSum;
	public float timeRemainings;
	/// <summary>
	/// Customer index kept so the result coroutines can pick the matching face from listCustomer.
	/// </summary>
	public int numCusto;
	public float vtnullcus;

	/// <summary>
	/// Order as item codes: the cup code first, then one code per shown layer. Creams use their own
	/// code and toppings use code + 30, the same encoding InfoIceCase writes into
	/// SettingData.ListCreamCreat.
	/// </summary>
	public ArrayList ListCreamChoose;

	bool isTap;

	int[] listItemTrue;

	/// <summary>
	/// Picks the salesman frame set from the saved choice; values outside 0–6 leave listAniSalesman
	/// as assigned in the inspector.
	/// </summary>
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
	
	// Update is called once per frame
	void Update () {

		if (isRun) {
			switch (isTypeRun) {
			case 1:
				// Moves speed units per frame rather than per second, with y held at 291.6.
				if (transform.localPosition.x > end) {
					transform.localPosition = new Vector3(transform.localPosition.x - speed, 291.6f, 1);
				} else {
					isRun = false;
					people.enabled = false;
					bgOder.SetActive(true);
					isCountDownTime = true;
					panelParent.depth = 3;
					// Snaps to exactly end so that overshoot from the last step does not leave the
					// customer past its spot.
					transform.localPosition = new Vector3(end, 291.6f, 1);
				}
				break;
			case 2:
				if (transform.localPosition.x > -446) {
					transform.localPosition = new Vector3(transform.localPosition.x - speed,291.6f, 1);
				} else {
					isTap = true;
					isRun = false;
					// Parks the customer offscreen at x 486, the side it starts from. This slot
					// and its stop position go back on the free lists before UpCustomer draws from
					// them.
					transform.localPosition = new Vector3(486,291.6f,1);
					SettingData.ListNullCustomer.Add(Isnumbercustomer);
					SettingData.ListNullVtCus.Add(end);
					this.gameObject.SetActive(false);
					UpCustomer();
				}
				break;
			case 3:
				if (transform.localPosition.x > -446) {
					transform.localPosition = new Vector3(transform.localPosition.x - speed, 291.6f, 1);
				} else {
					isRun = false;
					transform.localPosition = new Vector3(486, 291.6f, 1);
					this.gameObject.SetActive(false);
					PlayClickManage.Instance.ShowFormGameOver();
				}
				break;
			}
		}

		if (isCountDownTime) {
			timeRemainings -= Time.deltaTime;
			// isclickPlay stays true while an order is waiting, which is what lets InfoIceCase
			// accept ingredient taps.
			SettingData.isclickPlay = true;
			valuTime.value = timeRemainings / timeSum;
			// StateFaceCustomerFalse clears isCountDownTime before its first yield, and
			// StartCoroutine runs that part at once, so a timeout starts the coroutine only once.
			if (timeRemainings < 0) {
				StartCoroutine (StateFaceCustomerFalse ());
			}
		}
	}

	public void SettingCustomer(int _numCustomer, float vt, float _time,
	                            int _cup, int _cream1, int _cream2, int _cream3, int _cream4, int _cream5, int _cream6 ,int _cream7) {
		panelParent.depth = 1;
		isTap = true;
		valuTime.value = 1;
		isRun = true;
		ListCreamChoose = new ArrayList ();


		vtnullcus = vt;
		numCusto = _numCustomer;
		// Starts with the waiting face; _numCustomer must be below listCustomer.Length / 3.
		isCustomer.sprite2D = listCustomer [_numCustomer * 3];

        // The cup is drawn from SettingData.ListCupCustomer, which must be non-empty, and its code
        // goes first in the order.
        int cupIndex = Random.Range(0, SettingData.ListCupCustomer.Count);
        listCream[0].sprite2D = listSpcup[(int)SettingData.ListCupCustomer[cupIndex]];
        ListCreamChoose.Add((int)SettingData.ListCupCustomer[cupIndex]);
		// Each layer argument chooses 0 to hide the layer, 1 for a random cream, or 2 for a random
		// topping. Toppings are stored +30, so any code of 30 or more means a topping; topping
		// code 3, for example, is stored as 33. Hidden layers add nothing to ListCreamChoose.
		switch (_cream1) {
		case 0:
			listCream [1].enabled = false;
			break;
		case 1:
                int creamIndex = Random.Range(0, SettingData.ListCreamCustomer.Count);
                listCream[1].sprite2D = listSpcream[(int)SettingData.ListCreamCustomer[creamIndex]];
			listCream [1].enabled = true;
                ListCreamChoose.Add((int)SettingData.ListCreamCustomer[creamIndex]);
			break;
		case 2:
                int toppingIndex = Random.Range(0, SettingData.ListToppingCustomer.Count);
                listCream[1].sprite2D = listSptoping[(int)SettingData.ListToppingCustomer[toppingIndex]];
			listCream [1].enabled = true;
                ListCreamChoose.Add((int)SettingData.ListToppingCustomer[toppingIndex] + 30);
			break;
		}
		switch (_cream2) {
		case 0:
			listCream [2].enabled = false;
			break;
		case 1:
                int creamIndex = Random.Range(0, SettingData.ListCreamCustomer.Count);
                listCream[2].sprite2D = listSpcream[(int)SettingData.ListCreamCustomer[creamIndex]];
			listCream [2].enabled = true;
                ListCreamChoose.Add((int)SettingData.ListCreamCustomer[creamIndex]);
			break;
		case 2:
                int toppingIndex = Random.Range(0, SettingData.ListToppingCustomer.Count);
                listCream[2].sprite2D = listSptoping[(int)SettingData.ListToppingCustomer[toppingIndex]];
			listCream [2].enabled = true;
                ListCreamChoose.Add((int)SettingData.ListToppingCustomer[toppingIndex]+30);
			break;
		}
		switch (_cream3) {
		case 0:
			listCream [3].enabled = false;
			break;
		case 1:
                int creamIndex = Random.Range(0, SettingData.ListCreamCustomer.Count);
                listCream[3].sprite2D = listSpcream[(int)SettingData.ListCreamCustomer[creamIndex]];
			listCream [3].enabled = true;
                ListCreamChoose.Add((int)SettingData.ListCreamCustomer[creamIndex]);
			break;
		case 2:
                int toppingIndex = Random.Range(0, SettingData.ListToppingCustomer.Count);
                listCream[3].sprite2D = listSptoping[(int)SettingData.ListToppingCustomer[toppingIndex]];
			listCream [3].enabled = true;
                ListCreamChoose.Add((int)SettingData.ListToppingCustomer[toppingIndex]+30);
			break;
		}
		switch (_cream4) {
		case 0:
			listCream [4].enabled = false;
			break;
		case 1:
                int creamIndex = Random.Range(0, SettingData.ListCreamCustomer.Count);
                listCream[4].sprite2D = listSpcream[(int)SettingData.ListCreamCustomer[creamIndex]];
			listCream [4].enabled = true;
                ListCreamChoose.Add((int)SettingData.ListCreamCustomer[creamIndex]);
			break;
		case 2:
                int toppingIndex = Random.Range(0, SettingData.ListToppingCustomer.Count);
                listCream[4].sprite2D = listSptoping[(int)SettingData.ListToppingCustomer[toppingIndex]];
			listCream [4].enabled = true;
                ListCreamChoose.Add((int)SettingData.ListToppingCustomer[toppingIndex] + 30);
			break;
		}

		switch (_cream5) {
		case 0:
			listCream [5].enabled = false;
			break;
		case 1:
                int creamIndex = Random.Range(0, SettingData.ListCreamCustomer.Count);
                listCream[5].sprite2D = listSpcream[(int)SettingData.ListCreamCustomer[creamIndex]];
			listCream [5].enabled = true;
                ListCreamChoose.Add((int)SettingData.ListCreamCustomer[creamIndex]);
			break;
		case 2:
                int toppingIndex = Random.Range(0, SettingData.ListToppingCustomer.Count);
                listCream[5].sprite2D = listSptoping[(int)SettingData.ListToppingCustomer[toppingIndex]];
			listCream [5].enabled = true;
                ListCreamChoose.Add((int)SettingData.ListToppingCustomer[toppingIndex] + 30);
			break;
		}

		switch (_cream6) {
		case 0:
			listCream [6].enabled = false;
			break;
		case 1:
                int creamIndex = Random.Range(0, SettingData.ListCreamCustomer.Count);
                listCream[6].sprite2D = listSpcream[(int)SettingData.ListCreamCustomer[creamIndex]];
			listCream [6].enabled = true;
                ListCreamChoose.Add((int)SettingData.ListCreamCustomer[creamIndex]);
			break;
		case 2:
                int toppingIndex = Random.Range(0, SettingData.ListToppingCustomer.Count);
                listCream[6].sprite2D = listSptoping[(int)SettingData.ListToppingCustomer[toppingIndex]];
			listCream [6].enabled = true;
                ListCreamChoose.Add((int)SettingData.ListToppingCustomer[toppingIndex] + 30);
			break;
		}

		switch (_cream7) {
		case 0:
			listCream [7].enabled = false;
			break;
		case 1:
                int creamIndex = Random.Range(0, SettingData.ListCreamCustomer.Count);
                listCream[7].sprite2D = listSpcream[(int)SettingData.ListCreamCustomer[creamIndex]];
			listCream [7].enabled = true;
                ListCreamChoose.Add((int)SettingData.ListCreamCustomer[creamIndex]);
			break;
		
		case 2:
                int toppingIndex = Random.Range(0, SettingData.ListToppingCustomer.Count);
                listCream[7].sprite2D = listSptoping[(int)SettingData.ListToppingCustomer[toppingIndex]];
			listCream [7].enabled = true;
                ListCreamChoose.Add((int)SettingData.ListToppingCustomer[toppingIndex] + 30);
			break;
		}
		
		// The stop position and full timer are set here, and Update only uses them from the next
		// frame on.
		end = vt;
		isTypeRun = 1;
		timeSum = _time;
		timeRemainings = timeSum;

		// The last entry added, at index Count-1, is shown with listCream[Count-1]; if it is a
		// cream, its sprite is swapped for the top version. Example: a cup plus two creams gives
		// Count 3, so listCream[2] takes listSpcreamTop. A cup-only order (Count 1), or a topping
		// on top, keeps its sprites.
		switch(ListCreamChoose.Count){
		case 2: 
                if ((int)ListCreamChoose[1] < 30)
                {
                    listCream[1].sprite2D = listSpcreamTop[(int)ListCreamChoose[1]];
				}
			break;
		case 3:
                if ((int)ListCreamChoose[2] < 30)
                {
                    listCream[2].sprite2D = listSpcreamTop[(int)ListCreamChoose[2]];
				}
			break;
		case 4:
                if ((int)ListCreamChoose[3] < 30)
                {
                    listCream[3].sprite2D = listSpcreamTop[(int)ListCreamChoose[3]];
				}
			break;
		case 5:
                if ((int)ListCreamChoose[4] < 30)
                {
                    listCream[4].sprite2D = listSpcreamTop[(int)ListCreamChoose[4]];
				}
			break;
		case 6:
                if ((int)ListCreamChoose[5] < 30)
                {
                    listCream[5].sprite2D = listSpcreamTop[(int)ListCreamChoose[5]];
				}
			break;
		case 7:
                if ((int)ListCreamChoose[6] < 30)
                {
                    listCream[6].sprite2D = listSpcreamTop[(int)ListCreamChoose[6]];
				}
			break;
		case 8:
                if ((int)ListCreamChoose[7] < 30)
                {
                    listCream[7].sprite2D = listSpcreamTop[(int)ListCreamChoose[7]];
				}
			break;
		}
	}

	void OnClick() {
		panelParent.depth = 1;
		// An empty build list counts as no tap, so tapping a customer before choosing a cup does
		// nothing; so does a customer with no order left, one already served or leaving.
		if (SettingData.ListCreamCreat.Count == 0 || ListCreamChoose.Count == 0) {
			isTap = false;
		} else {
			isTap = true;
		}
		if (isTap) {
			isTap = false;
			// Both order and position matter. On a match the build list is cleared so the next
			// order starts from an empty cup.
			if (Compare (SettingData.ListCreamCreat, ListCreamChoose)) {
				SettingData.ListCreamCreat = new ArrayList ();
				StartCoroutine (StateFaceCustomerTrue ());
			} else {
				StartCoroutine (StateFaceCustomerFalse ());
				PlayClickManage.Instance.ResetCreamFalse();
			}
			// Cleared only after the coroutines start, because StateFaceCustomerTrue reads its
			// Count for the score before its first yield. Clearing also makes later taps on this
			// customer count as no tap.
			ListCreamChoose = new ArrayList ();
		}
	}

	/// <summary>
	/// Returns true only when both lists have equal length and equal codes at each index; for
	/// example, [2,5,33] against [2,33,5] gives false.
	/// </summary>
	bool Compare (ArrayList list1, ArrayList list2) {
		if (list1.Count != list2.Count) {
			return false;
		}
		for (int i = 0; i < list1.Count; i++) {
			if ((int)list1[i] != (int)list2[i]) {
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Failure path: stops the timer, shows the sad face, sets mode 3 and blocks ingredient taps
	/// through isclickPlay. After one second it restarts walking, so Update leads to game over.
	/// </summary>
	IEnumerator StateFaceCustomerFalse() {
		PlayClickManage.Instance.EffListCreamOver();
		bgOder.SetActive(false);
		isCountDownTime = false;
		isTypeRun = 3;
		isCustomer.sprite2D = listCustomer [numCusto * 3 + 2];
		SettingData.isclickPlay = false;
		bgOder.SetActive(false);
		PlayClickManage.Instance.PlayAudioSalesFalse();
		yield return new WaitForSeconds(1f);
        people.enabled = true;
		isRun = true;
    }

	/// <summary>
	/// Success path: mode 2 starts walking at once, NumCustomer decrements, and the label shows
	/// "OK" when it reaches zero.
	/// </summary>
	IEnumerator StateFaceCustomerTrue() {
		PlayClickManage.Instance.ResetCream();
		bgOder.SetActive(false);
		isCountDownTime = false;
		isTypeRun = 2;
		isCustomer.sprite2D = listCustomer [numCusto * 3 + 1];
		SettingData.isclickPlay = false;
		Salesman.sprite2D = listAniSalesman[0];
		SettingData.NumCustomer--;
		lbPeople.text = SettingData.NumCustomer + "";

		PlayClickManage.Instance.efftrue.Play ();

		if (SettingData.NumCustomer == 0) {
			lbPeople.text = "OK";
		}

		// Coins rise by a flat CoinUp, while the score rises by CoinUp per order entry; a cup plus
		// three layers with CoinUp 10 adds 40.
		ClickLever.CoinPlay = ClickLever.CoinPlay + ClickLever.CoinUp;
		SettingData.score = SettingData.score + (ListCreamChoose.Count * ClickLever.CoinUp);
		PlayClickManage.Instance.ChangeLbCoin(ClickLever.CoinPlay);
		people.enabled = true;
		isRun = true;
		PlayClickManage.Instance.PlayAudioSalesTrue ();

		yield return new WaitForSeconds(1f);
		// After one second the salesman switches to frame 2 of the chosen set.
		Salesman.sprite2D = listAniSalesman[2];
	}

	/// <summary>
	/// Called when a served customer has left and freed its slot and position.
	/// </summary>
	void UpCustomer() {

		if (SettingData.NumCustomer > 0) {
			if (SettingData.ListNullCustomer.Count > 0) {
				// 3 minus the free slots is the number of slots still holding customers, and a new
				// customer is sent only if NumCustomer differs from that. Example: NumCustomer 2
				// with one free slot gives 2 - 2 = 0, so none is sent because both remaining
				// customers are already on screen; NumCustomer 3 gives 1, so one is sent.
				if (SettingData.NumCustomer - (3 - SettingData.ListNullCustomer.Count) != 0) {
					int num = Random.Range (0, SettingData.ListNullCustomer.Count);
					// The slot number and stop position are drawn independently from their free
					// lists, and each is removed after use.
					int vt = Random.Range (0, SettingData.ListNullVtCus.Count);
					PlayClickManage.Instance.RandomCustomerDate ((int)SettingData.ListNullCustomer [num], (float)SettingData.ListNullVtCus [vt]);
					SettingData.ListNullCustomer.RemoveAt (num);
					SettingData.ListNullVtCus.RemoveAt (vt);
				}
			}

		} else {
			// No customers are left to serve, so the level is won.
			PlayClickManage.Instance.ShowFromGameWin();
		}
	}
}
