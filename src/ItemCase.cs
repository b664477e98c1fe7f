/// <summary>
/// One counter slot row of the shop, for the cup, cream or topping cases; a slot bought adds a
/// case on the counter of the next day.
/// </summary>
public class ItemCase : ItemShop {
	public enum IsCase {
		CUP,
		CREAM,
		TOPPING
	}

	public IsCase _isCase;

	public void SettingItemCase(int _cost, bool _isBuy, int _numItem) {
		SettingItem(_numItem, null, _cost);
	}

	protected override int[] GetListShop() {
		switch (_isCase) {
		case IsCase.CUP:
			return SettingData.GetIceCaseCup();
		case IsCase.CREAM:
			return SettingData.GetIceCaseCream();
		default:
			return SettingData.GetIceCaseTopping();
		}
	}

	protected override void SetListShop(int[] listshops) {
		switch (_isCase) {
		case IsCase.CUP:
			SettingData.SetIceCaseCup(listshops);
			break;
		case IsCase.CREAM:
			SettingData.SetIceCaseCream(listshops);
			break;
		default:
			SettingData.SetIceCaseTopping(listshops);
			break;
		}
	}

	protected override void ResetListShop() {
		ShopClickManage.Instance.SetvaluItemCaseShop();
		ShopClickManage.Instance.ChageCoin();
	}
}
