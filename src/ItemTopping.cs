/// <summary>
/// One topping row of the shop.
/// </summary>
public class ItemTopping : ItemShop {
	/// <summary>
	/// _numItem indexes the 10-entry array from SettingData.GetIceTopping, so it must be below 10.
	/// </summary>
	public void SettingItemTopping(int _numItem, string _name, int _cost) {
		SettingItem(_numItem, _name, _cost);
	}

	protected override int[] GetListShop() {
		return SettingData.GetIceTopping();
	}

	protected override void SetListShop(int[] listshops) {
		SettingData.SetIceTopping(listshops);
	}

	/// <summary>
	/// Runs last in a purchase, after the updated topping array is saved.
	/// </summary>
	protected override void ResetListShop() {
		ShopClickManage.Instance.ResetListTopping();
		ShopClickManage.Instance.CheckListItemTopping();
	}
}
