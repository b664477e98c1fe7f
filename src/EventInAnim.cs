using UnityEngine;
using System.Collections;

public class EventInAnim : MonoBehaviour 
{
    /// <summary>
    /// Counts down from 3. Each call to ChangeNum, from the intro animation, shows 2, then 1, then
    /// "G O" when it reaches 0.
    /// </summary>
    private int num = 3;//giá trị đầu vào là 3 , nhân vật di chuyển xong ở 3
    public BoxCollider boxPause;
    public UILabel NumStart;
    public GameObject FormStart;//object đếm ngược
    public GameObject GroupIce1;//vị trí ban đầu của class
    public GameObject GroupIce2;//vị trí ban đầu của class
    public GameObject Figer;//vị trí ban đầu của class
    public Animation anicount;//con trỏ
    public Animation animIce1;//animation kem
    public UI2DSprite[] Ice;//UI2DSprite là cái dùng vẽ lên đối tượng kem cần vẽ lên
    public Sprite[] listCup;//vẽ lên đối tượng hình ảnh của nón
    public Sprite[] ListCream;//vẽ lên đối tượng hình ảnh của kem
    public Sprite[] ListToping;//vẽ lên đối tượng hình ảnh của topping
    public int _isIce;//lượng kem
    public AudioClip audiocount;
    public AudioClip audiogo;

    /// <summary>
    /// Public so the animation event can call it. A call after num reaches 0 would show negative
    /// numbers and not start the round again.
    /// </summary>
    public void ChangeNum()
    {
        num -= 1;
        NumStart.text = num + "";
        if (SettingData.GetSound() == 1) {
            NGUITools.PlaySound(audiocount);
        }
        if (num == 0) {
            NumStart.text = "G O";
            if (SettingData.GetSound() == 1) {
                NGUITools.PlaySound(audiogo);
            }
            StartCoroutine(RemoveObj());
        }
    }

    /// <summary>
    /// The short wait keeps "G O" on screen before the overlay is destroyed. Only then do the first
    /// order, the tap index, the timer and the pause button become active.
    /// </summary>
    IEnumerator RemoveObj()
    {
        yield return new WaitForSeconds(0.4f);//chờ 0,4 giây
        Destroy(FormStart);//xóa đối tượng đếm ngược
        MonoSingleton<ManaSpeedContest>.Instance.isClickIce = 1;
        MonoSingleton<ManaSpeedContest>.Instance.countClickIce = 0;
        animIce1.Play("AnimIceSpeed");
        CountTime.isCountDownTime = true;
        boxPause.enabled = true;
        MonoSingleton<OneStartGame>.Instance.RePlayMusicInDay(2);
    }

    /// <summary>
    /// Shows the finger hint, builds a new random order from _isIce, and then allows taps again.
    /// </summary>
    public void ReloadIce()
    {
        //refesh lại đối tượng kem
        Figer.SetActive(true);
        MonoSingleton<ManaSpeedContest>.Instance.RDIce(_isIce);
        MonoSingleton<ManaSpeedContest>.Instance.isClickIceCase = true;
    }
}
