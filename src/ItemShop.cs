using UnityEngine;

/// <summary>
/// A row of the shop: shows its name and price (0 when owned); a tap buys it when the coins cover
/// the price, marks it owned and refreshes the list and the coin label.
/// </summary>
public abstract class ItemShop : MonoBehaviour {
	public UILabel lbName;
	public UILabel lbCoin;
	public int numItem;
	public int costItem;

	protected void SettingItem(int _numItem, string _name, int _cost) {
		numItem = _numItem;
		costItem = _cost;
		if (lbName != null) {
			lbName.text = _name;
		}
		lbCoin.text = _cost + "";
	}

	void OnClick() {
		int[] listshops = GetListShop();
		if (listshops[numItem] != 0) {
			ChooseItem();
		} else if (SettingData.GetCoin() >= costItem) {
			SettingData.SetCoin(SettingData.GetCoin() - costItem);
			listshops[numItem] = 1;
			SetListShop(listshops);
			ShopClickManage.Instance.PlayAudioGetCoin();
			ChooseItem();
			ResetListShop();
		}
	}

	/// <summary>The owned array of this row's list, as SettingData stores it.</summary>
	protected abstract int[] GetListShop();

	protected abstract void SetListShop(int[] listshops);

	/// <summary>Refreshes the rows and the coin label through ShopClickManage.</summary>
	protected abstract void ResetListShop();

	/// <summary>A tap on an owned row, or a purchase: only a salesman is chosen by it.</summary>
	protected virtual void ChooseItem() {
	}
}
