/// <summary>
/// One cone or cup row of the shop.
/// </summary>
public class ItemCup : ItemShop {
	public void SettingItemCup(int _numItem, string _name, int _cost) {
		SettingItem(_numItem, _name, _cost);
	}

	protected override int[] GetListShop() {
		return SettingData.GetIceCup();
	}

	protected override void SetListShop(int[] listshops) {
		SettingData.SetIceCup(listshops);
	}

	protected override void ResetListShop() {
		ShopClickManage.Instance.ResetListCup();
		ShopClickManage.Instance.CheckListItemCup();
	}
}
