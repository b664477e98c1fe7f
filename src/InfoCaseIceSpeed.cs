/*
 * Each instance is one clickable box in the round, holding a cup, cream or topping choice.
 * SettingCaseIce gives it an index, sets its sprite from that index and adds the index to the
 * matching choose list on ManaSpeedContest. On a click, when ManaSpeedContest allows box clicks,
 * the box compares its index with the current order, which is ListRdIce1 or ListRdIce2 as chosen
 * by isClickIce, at position countClickIce. A cup can fill only position 0, a topping only the
 * last position, and a cream any position in between; a match calls RemoveItCream with the order
 * number and the position.
 */
using UnityEngine;

public class InfoCaseIceSpeed : MonoSingleton<InfoCaseIceSpeed> 
{
    /// <summary>
    /// The kind of box decides which position in the order it may fill.
    /// </summary>
    public enum IsItemICE
    {
        CUP ,
        CREAM ,
        TOPPING
    }
    /// <summary>
    /// Compared with order entries cast to int.
    /// </summary>
    private int isIce;

    public UISprite bgIce;
    public IsItemICE _isItemICE;
    public AudioClip audiotouchbox;

    /// <summary>
    /// If NGUI sends the click while isClickIceCase is false, nothing happens, not even the sound.
    /// </summary>
    void OnClick()
    {
        if (MonoSingleton<ManaSpeedContest>.Instance.isClickIceCase) { 
            if (SettingData.GetSound() == 1) {
                NGUITools.PlaySound(audiotouchbox);                
            }
            //bắt list kem checkIceSpeed
            switch (MonoSingleton<ManaSpeedContest>.Instance.isClickIce) {//xem trạng thái bắn kem hay topping hay kem thường 
                // First order. An isClickIce value other than 1 or 2 matches no case and the click
                // does nothing.
                case 1://banner kem thường


                        switch (_isItemICE) {//case theo class
                                    case IsItemICE.CUP://xem case class của mình
                                            // Example: ListRdIce1 holds four entries with 2 first.
                                            // A cup box whose isIce is 2 matches only while
                                            // countClickIce is 0; any other box, or a wrong index,
                                            // changes nothing.
                                            if (MonoSingleton<ManaSpeedContest>.Instance.countClickIce == 0 && (int)MonoSingleton<ManaSpeedContest>.Instance.ListRdIce1[MonoSingleton<ManaSpeedContest>.Instance.countClickIce] == isIce) {
                                                //click đúng (countclickice sẽ từ 0 ->topping là cái cuối cùng vì vị trí nó trên đầu)
                                                //LDIce là listkem-listchon
                                                MonoSingleton<ManaSpeedContest>.Instance.RemoveItCream(1, MonoSingleton<ManaSpeedContest>.Instance.countClickIce);
                                            }
                                        break;
                                    case IsItemICE.CREAM:
                                            // Position 0 and the last position are excluded, so
                                            // with a two-entry order no cream box can ever match.
                                            if (MonoSingleton<ManaSpeedContest>.Instance.countClickIce != (MonoSingleton<ManaSpeedContest>.Instance.ListRdIce1.Count - 1) && MonoSingleton<ManaSpeedContest>.Instance.countClickIce != 0 && (int)MonoSingleton<ManaSpeedContest>.Instance.ListRdIce1[MonoSingleton<ManaSpeedContest>.Instance.countClickIce] == isIce) {
                                                MonoSingleton<ManaSpeedContest>.Instance.RemoveItCream(1, MonoSingleton<ManaSpeedContest>.Instance.countClickIce);
                                            }
                                        break;
                                    case IsItemICE.TOPPING:
                                            // The topping must be the last entry: with four
                                            // entries, it matches only at countClickIce 3.
                                            if (MonoSingleton<ManaSpeedContest>.Instance.countClickIce == (MonoSingleton<ManaSpeedContest>.Instance.ListRdIce1.Count - 1) && (int)MonoSingleton<ManaSpeedContest>.Instance.ListRdIce1[MonoSingleton<ManaSpeedContest>.Instance.countClickIce] == isIce) {
                                                MonoSingleton<ManaSpeedContest>.Instance.RemoveItCream(1, MonoSingleton<ManaSpeedContest>.Instance.countClickIce);
                                            }
                                        break;
                            } 
                    break;


                // Same rules as the first order, checked against ListRdIce2, with 2 passed to
                // RemoveItCream.
                case 2://banner kem thường

                    switch (_isItemICE) {//case theo class
                        case IsItemICE.CUP:
                                if (MonoSingleton<ManaSpeedContest>.Instance.countClickIce == 0 && (int)MonoSingleton<ManaSpeedContest>.Instance.ListRdIce2[MonoSingleton<ManaSpeedContest>.Instance.countClickIce] == isIce) {
                                    MonoSingleton<ManaSpeedContest>.Instance.RemoveItCream(2, MonoSingleton<ManaSpeedContest>.Instance.countClickIce);
                                }
                            break;
                        case IsItemICE.CREAM:
                                if (MonoSingleton<ManaSpeedContest>.Instance.countClickIce != (MonoSingleton<ManaSpeedContest>.Instance.ListRdIce2.Count - 1) && MonoSingleton<ManaSpeedContest>.Instance.countClickIce != 0 && (int)MonoSingleton<ManaSpeedContest>.Instance.ListRdIce2[MonoSingleton<ManaSpeedContest>.Instance.countClickIce] == isIce) {
                                    MonoSingleton<ManaSpeedContest>.Instance.RemoveItCream(2, MonoSingleton<ManaSpeedContest>.Instance.countClickIce);
                                }
                            break;
                        case IsItemICE.TOPPING:
                                if (MonoSingleton<ManaSpeedContest>.Instance.countClickIce == (MonoSingleton<ManaSpeedContest>.Instance.ListRdIce2.Count - 1) && (int)MonoSingleton<ManaSpeedContest>.Instance.ListRdIce2[MonoSingleton<ManaSpeedContest>.Instance.countClickIce] == isIce) {
                                    MonoSingleton<ManaSpeedContest>.Instance.RemoveItCream(2, MonoSingleton<ManaSpeedContest>.Instance.countClickIce);
                                }
                            break;
                    }
                    break;
            }
        }

    }

    /// <summary>
    /// (class , vị trí hình ban đầu , isIce là chọn vị trí ) cài đặt vị trí kem cho case 
    /// </summary>
    public void SettingCaseIce(int _isice)
    {
        isIce = _isice;
        //nếu mà là case CUP
        if (_isItemICE == IsItemICE.CUP) { 
            // The sprite name takes a 1-based suffix: index 0 gives "box_cc1".
            bgIce.spriteName = "box_cc" + (_isice + 1);
            // Each call appends to the list, so setting up the same box twice adds its index
            // twice.
            MonoSingleton<ManaSpeedContest>.Instance.ListChooseRdCup.Add(_isice);
        } else if (_isItemICE == IsItemICE.CREAM) {
            bgIce.spriteName = "box_ic" + (_isice + 1);
            MonoSingleton<ManaSpeedContest>.Instance.ListChooseRdCream.Add(_isice);
        } else {
            bgIce.spriteName = "box_tp" + (_isice + 1);
            MonoSingleton<ManaSpeedContest>.Instance.ListChooseRdTop.Add(_isice);
        }
    }
}
