/*
 * Moves one customer object through a cycle in three modes. It walks left to the counter
 * (isTypeRun 1), then waits while a countdown drains the slider. It then leaves either served (2,
 * set by ClickMark) or after a timeout (3). After a served exit, SettingCustomer reuses the same
 * object for the next customer. When ClickToturial.numCustomer is 0, the day's score, coins and
 * date are saved and OVERSHOP loads with IsOver 1. A timeout exit loads OVERSHOP with IsOver 2.
 * isRun gates all movement and is also cleared by ClickToturial's pause.
 */
using UnityEngine;

public class Customtotu : MonoSingleton<Customtotu> {
	public bool isRun;
	public int isTypeRun;
	public TweenPosition people;
	public GameObject bgOder;
	
	public GameObject Mark;
	public GameObject Arrow;
	private bool isCountDownTime;
	
	public float start;
	/// <summary>
	/// Subtracted from x once per Update without Time.deltaTime, so it is a step per frame rather
	/// than per second.
	/// </summary>
	public float speed;
	
	// time remain when customer stand before Salle
	public float timeRemainings;
	
	//for stoptime
	private bool isTap;
	
	// slider time waiting
	public UISlider valuTime;
	
	// countdown Time waiting
	public float timeSum;
	
	//change smile and angry with customer
	public Sprite[] listpeople;
	public Sprite[] listpeoplefalse;
	public int  numpeople;
	public UI2DSprite Salesman;
	public Sprite defaulsales;
	
	void Start () {
		
		// This is the same table of levels to seconds as in SettingCustomer; an unmatched level
		// keeps timeSum at its inspector value.
		switch (SettingData.GetLeverPlay())
		{
		case "EASY":
			 timeSum=40;
			break;
		case "NORMAL":
			 timeSum=30;
			break;
		case "HARD":
			timeSum=14;
			break;
		}
		timeRemainings = timeSum;
		numpeople=0;
		isTypeRun = 1;
		isRun = true;
	}
	
	void Update () {
		if(isRun) {
			switch (isTypeRun)
			{
			case 1:
				// Walks in until x reaches 39, e.g. from 486 with speed 5 that takes about 90
				// frames. It then stops the tween, shows the order bubble, starts the countdown
				// and places Mark and Arrow.
				if (transform.localPosition.x > 39) {
				    transform.localPosition = new Vector3(transform.localPosition.x - speed, 291.6f, 1);
				}
				else {
					isRun = false;
					people.enabled=false;
					bgOder.SetActive(true);
					isCountDownTime = true;
					Mark.transform.localPosition=new Vector3(113f, -104f, 0f);
					Arrow.transform.localPosition=new Vector3(-38f, 519f, 0f);
					Mark.SetActive(true);
					Arrow.SetActive(true);
				}
				break;
			case 2:
				if (transform.localPosition.x > -446) {
					people.enabled=true;
					bgOder.SetActive(false);
					transform.localPosition = new Vector3(transform.localPosition.x - speed, 291.6f, 1);
				}
				else {
					// Score is added once, at the moment the served customer passes x -446. The
					// object is then parked at x 486, where the next customer starts.
					SettingData.score+=ClickToturial.comboScore;
					isTap = true;
					isRun = false;
					transform.localPosition = new Vector3(486, 291.6f, 1);
					gameObject.SetActive(false);
					// numCustomer was already decremented in ClickMark, so 0 here means the last
					// customer has just left.
					if(ClickToturial.numCustomer != 0) {
						SettingCustomer();
					}else
					{
					    // Adds the day's score and coins to the stored totals and advances the
					    // date; ClickToturial.Start reads that date to choose between 3 and 4
					    // customers.
					    SettingData.SetTotalScore( SettingData.GetTotalScore()+SettingData.score);	
					    SettingData.countOver++;
					    SettingData.SetCoin(SettingData.GetCoin()+ClickToturial.numcoin);	
					    SettingData.SetDate(SettingData.GetDate()+1);
						ShopClickManage.IsOver=1;
						Application.LoadLevel("OVERSHOP");
					}
				}
				break;
				
			case 3:
				if (transform.localPosition.x > -446) {
					people.enabled=true;
					bgOder.SetActive(false);
					transform.localPosition = new Vector3(transform.localPosition.x - speed, 291.6f, 1);
				}
				else {
					isRun = false;
					transform.localPosition = new Vector3(486, 291.6f, 1);
					gameObject.SetActive(false);
					ShopClickManage.IsOver=2;
					Application.LoadLevel("OVERSHOP");
				}
				break;
			}
		}
		// After a timeout the countdown keeps running while the customer walks out, so
		// timeRemainings can keep dropping below zero. Each frame then sets isTypeRun to 3 again.
		if(isCountDownTime) {
			timeRemainings -=  Time.deltaTime;
			SettingData.isclickPlay=true;
			// The slider shows the fraction of time left, e.g. 7 s left of 14 gives 0.5.
			valuTime.value= timeRemainings/timeSum;
			if(timeRemainings < 0) {
				Mark.SetActive(false);
				Arrow.SetActive(false);
				isRun = true;
				isTypeRun = 3;
				// numpeople selects the angry sprite for the same customer whose normal sprite
				// SettingCustomer chose.
				people.GetComponent<UI2DSprite>().sprite2D=listpeoplefalse[numpeople];
			}
		}
	}
	
	/// <summary>
	/// The Mark's button: serves the waiting customer, counts it and its coins, and walks it out.
	/// </summary>
	public void ClickMark() {
		// The countdown stops first so that Update cannot switch this customer to the timeout path
		// after the tap.
		isCountDownTime = false;
		Mark.SetActive(false);
		Arrow.SetActive(false);
		ClickToturial.Instance.ChangeNumCustomer();
		ClickToturial.Instance.ChangeNumCoin();
		isTypeRun = 2;
		isRun = true;
	}

	public void SettingCustomer() {
		Salesman.sprite2D=defaulsales;
	
		isTypeRun = 1;
		isRun = true;
		// Customers are indexed counting down: 4 remaining uses sprite 0 and 1 remaining uses
		// sprite 3, so both sprite arrays need four entries. Any other count keeps the previous
		// numpeople and timeSum.
		switch(ClickToturial.numCustomer) {
		case 1:
			switch (SettingData.GetLeverPlay())
			{
			case "EASY":
				timeSum=40;
				break;
			case "NORMAL":
				timeSum=30;
				break;
			case "HARD":
				timeSum=14;
				break;
			}
			numpeople=3;
			break;
		case 2:
			switch (SettingData.GetLeverPlay())
			{
			case "EASY":
				timeSum=40;
				break;
			case "NORMAL":
				timeSum=30;
				break;
			case "HARD":
				timeSum=14;
				break;
			}
			numpeople=2;
			break;
		case 3:
			switch (SettingData.GetLeverPlay())
			{
			case "EASY":
				timeSum=40;
				break;
			case "NORMAL":
				timeSum=30;
				break;
			case "HARD":
				timeSum=14;
				break;
			}
			numpeople=1;
			break;
		case 4:
			switch (SettingData.GetLeverPlay())
			{
			case "EASY":
				timeSum=40;
				break;
			case "NORMAL":
				timeSum=30;
				break;
			case "HARD":
				timeSum=14;
				break;
			}
			numpeople=0;
			break;
		}
		timeRemainings = timeSum;
		people.GetComponent<UI2DSprite>().sprite2D=listpeople[numpeople];
		
		// Reactivating the object resumes Update, which walks the new customer in from x 486.
		gameObject.SetActive(true);
	}
}
