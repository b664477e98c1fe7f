/// <summary>
/// One salesman row of the shop: an owned salesman is chosen with a tap, and one just bought is
/// chosen too.
/// </summary>
public class ItemCharSales : ItemShop {
	public void SettingItemMan(int _numItem, string _name, int _cost) {
		SettingItem(_numItem, _name, _cost);
	}

	protected override int[] GetListShop() {
		return SettingData.GetMan();
	}

	protected override void SetListShop(int[] listshops) {
		SettingData.SetMan(listshops);
	}

	protected override void ResetListShop() {
		ShopClickManage.Instance.ResetListMan();
		ShopClickManage.Instance.CheckListItemChar();
	}

	protected override void ChooseItem() {
		SettingData.SetChooseSalesMan(numItem);
	}
}
