/*
 * Handles one face-down card in a memory game. A tap plays its flip animation, animation events
 * then swap in the face sprite and start a 0.2 s check, and the check compares this card's value
 * with the one stored in ManageTonyAndCard.numCheck. The static isClick flag, shared with
 * ManageTonyAndCard, gates taps so only one card resolves at a time, and numCheck holds 5 while no
 * card waits for a partner. A match raises numSet and plays a particle effect on each card in
 * listCard with that value, the fourth match ends the game, and any mismatch ends it at once.
 */
using UnityEngine;
using System.Collections;

public class InfoCard : MonoSingleton<InfoCard> {
	public ParticleSystem effcardtrue;
	public int numcard=0;
	public UISprite spCard;
	private Animation animCard;
	private BoxCollider boxCard;
	public AudioClip audioscale,audiotrue,audiofalse;
	public InfoCard[] listCard;
	// Use this for initialization
	void Start () {
		animCard=GetComponent<Animation>();
		boxCard=GetComponent<BoxCollider>();
	}
	
	/// <summary>
	/// Turning the collider off marks the card as flipped, which Replayanim relies on, and clearing
	/// isClick blocks other taps until CheckCard sets it again.
	/// </summary>
	void OnClick(){
		if(ManageTonyAndCard.isClick==true){
			ManageTonyAndCard.Instance.OffMess();
			animCard.Play("animCard");
			boxCard.enabled=false;
			ManageTonyAndCard.isClick=false;
		}
	}
	public void Replayanim(){
		if(boxCard.enabled==true){
			animCard.Play("animCardShow");
			boxCard.enabled=false;
			ManageTonyAndCard.numCheck=5;
		}
	}
		public void SettingInfoCard(int _iscard){
		numcard=_iscard;
	}
	public void PlayaudioscaleCard(){
		if(SettingData.GetSound()==1){
			NGUITools.PlaySound(audioscale);
		}
	}
	public void EventScalCard(){
		switch(numcard){
		case 0:
			// Values 0..3 map to sprites tc_card01..tc_card04, e.g. numcard 2 gives tc_card03; any
			// other value leaves the sprite unchanged.
			spCard.spriteName="tc_card0"+(numcard+1);
			break;
		case 1:
			spCard.spriteName="tc_card0"+(numcard+1);
			break;
		case 2:
			spCard.spriteName="tc_card0"+(numcard+1);
			break;
		case 3:
			spCard.spriteName="tc_card0"+(numcard+1);
			break;
		}
		StartCoroutine(CheckCard());
	}
	public void EventShowCard(){
		switch(numcard){
		case 0:
			spCard.spriteName="tc_card0"+(numcard+1);
			break;
		case 1:
			spCard.spriteName="tc_card0"+(numcard+1);
			break;
		case 2:
			spCard.spriteName="tc_card0"+(numcard+1);
			break;
		case 3:
			spCard.spriteName="tc_card0"+(numcard+1);
			break;
		}
	}
	IEnumerator CheckCard(){
		yield return new WaitForSeconds(0.2f);
		if(ManageTonyAndCard.numCheck==5){
			ManageTonyAndCard.numCheck=numcard;
			ManageTonyAndCard.isClick=true;
		}else if(numcard==ManageTonyAndCard.numCheck){
			ManageTonyAndCard.Instance.ChangeAnimChar(1);
			ManageTonyAndCard.isClick=true;
			if(ManageTonyAndCard.numSet==3){
				if(SettingData.GetSound()==1){
					NGUITools.PlaySound(audiotrue);
				}
				PlayEffect();
				ManageTonyAndCard.Instance.GameOver();
			}else{
				ManageTonyAndCard.numSet++;
				if(SettingData.GetSound()==1){
					NGUITools.PlaySound(audiotrue);
				}
				PlayEffect();
			}
			// PlayEffect runs before this reset because it finds the matched cards by comparing
			// their values against numCheck.
			ManageTonyAndCard.numCheck=5;
		}else{
			if(SettingData.GetSound()==1){
				NGUITools.PlaySound(audiofalse);
			}
			ManageTonyAndCard.Instance.GameOver();
			ManageTonyAndCard.Instance.ChangeAnimChar(2);
		}
	}
	public void PlayEffect(){
		for(int i=0;i<listCard.Length;i++){
			if(listCard[i].numcard==ManageTonyAndCard.numCheck){
				print("Play hieu ung");
				ParticleSystem local=(ParticleSystem)Instantiate(effcardtrue);
				local.transform.parent=listCard[i].transform;
				local.transform.localPosition=new Vector3(0,0,0);
				local.transform.localScale=new Vector3(1,1,1);
				local.Play();
			}
		}
	}
}
