/// <summary>
/// One ice cream row of the shop.
/// </summary>
public class ItemCream : ItemShop {
	/// <summary>
	/// _numItem indexes the 30-entry array from SettingData.GetIceCream, so it must be below 30.
	/// </summary>
	public void SettingItemCream(int _numItem, string _name, int _cost) {
		SettingItem(_numItem, _name, _cost);
	}

	protected override int[] GetListShop() {
		return SettingData.GetIceCream();
	}

	protected override void SetListShop(int[] listshops) {
		SettingData.SetIceCream(listshops);
	}

	/// <summary>
	/// Runs last in a purchase, after the updated array is saved.
	/// </summary>
	protected override void ResetListShop() {
		ShopClickManage.Instance.ResetListCream();
		ShopClickManage.Instance.CheckListItemCream();
	}
}
