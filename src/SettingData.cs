/*
 * Wraps PlayerPrefs with a Get/Set pair per saved value, each on its own key with a default for a
 * missing key, and keeps the running session in static fields that every caller shares. Owned-item
 * arrays pass through GetArray and SetArray as comma-separated strings, read back at a fixed
 * length per key. No method here calls PlayerPrefs.Save.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Saved settings over PlayerPrefs, and the values of the running session. Owned-item arrays are
/// stored as one string each, 1 for owned and 0 for not.
/// </summary>
public class SettingData {
	/// <summary>
	/// Session values live only in static fields, for as long as the process runs; this class never
	/// writes them to PlayerPrefs.
	/// </summary>
	public static int score;
	public static int countOver;
	public static bool isclickPlay;
	public static int NumCustomer;

	/// <summary>
	/// This class only creates these ArrayLists and never clears them, so their contents carry over
	/// until a caller empties them.
	/// </summary>
	public static ArrayList ListCreamCreat = new ArrayList();
	public static ArrayList ListCupUnlook = new ArrayList();
	public static ArrayList ListCreamUnlook = new ArrayList();
	public static ArrayList ListToppingUnlook = new ArrayList();
	public static ArrayList ListCupCustomer = new ArrayList();
	public static ArrayList ListCreamCustomer = new ArrayList();
	public static ArrayList ListToppingCustomer = new ArrayList();
	public static ArrayList ListNullCustomer = new ArrayList();
	public static ArrayList ListNullVtCus = new ArrayList();

	/// <summary>
	/// Date defaults to 1, so a new player starts on day 1, while the other counters default to 0.
	/// </summary>
	public static int GetDate() { return PlayerPrefs.GetInt("Date", 1); }
	public static void SetDate(int value) { PlayerPrefs.SetInt("Date", value); }
	public static int GetDateBG() { return PlayerPrefs.GetInt("DateBG", 0); }
	public static void SetDateBG(int value) { PlayerPrefs.SetInt("DateBG", value); }
	public static int GetDate1000() { return PlayerPrefs.GetInt("Date1000", 0); }
	public static void SetDate1000(int value) { PlayerPrefs.SetInt("Date1000", value); }
	/// <summary>
	/// Coin is stored as given, negative values included; ItemShop.OnClick checks the balance
	/// before it subtracts a price.
	/// </summary>
	public static int GetCoin() { return PlayerPrefs.GetInt("Coin", 0); }
	public static void SetCoin(int value) { PlayerPrefs.SetInt("Coin", value); }
	public static int GetCoinMinBuyIt() { return PlayerPrefs.GetInt("CoinMinBuyIt", 0); }
	public static void SetCoinMinBuyIt(int value) { PlayerPrefs.SetInt("CoinMinBuyIt", value); }
	public static int GetMusic() { return PlayerPrefs.GetInt("Music", 1); }
	public static void SetMusic(int value) { PlayerPrefs.SetInt("Music", value); }
	public static int GetSound() { return PlayerPrefs.GetInt("Sound", 1); }
	public static void SetSound(int value) { PlayerPrefs.SetInt("Sound", value); }
	public static string GetLeverPlay() { return PlayerPrefs.GetString("LeverPlay", "EASY"); }
	public static void SetLeverPlay(string value) { PlayerPrefs.SetString("LeverPlay", value); }
	public static int GetChooseSalesMan() { return PlayerPrefs.GetInt("ChooseSalesMan", 0); }
	public static void SetChooseSalesMan(int value) { PlayerPrefs.SetInt("ChooseSalesMan", value); }
	public static int GetTotalScore() { return PlayerPrefs.GetInt("TotalScore", 0); }
	public static void SetTotalScore(int value) { PlayerPrefs.SetInt("TotalScore", value); }
	public static int GetHightScore() { return PlayerPrefs.GetInt("HightScore", 0); }
	public static void SetHightScore(int value) { PlayerPrefs.SetInt("HightScore", value); }
	public static int GetTotalScoreSpeedContest() { return PlayerPrefs.GetInt("TotalScoreSpeedContest", 0); }
	public static void SetTotalScoreSpeedContest(int value) { PlayerPrefs.SetInt("TotalScoreSpeedContest", value); }
	public static int GetRateApp() { return PlayerPrefs.GetInt("RateApp", 0); }
	public static void SetRateApp(int value) { PlayerPrefs.SetInt("RateApp", value); }
	public static int GetShareApp() { return PlayerPrefs.GetInt("ShareApp", 0); }
	public static void SetShareApp(int value) { PlayerPrefs.SetInt("ShareApp", value); }

	// Owned items; a new player owns the free ones and the counter slots that day 1 needs.
	public static int[] GetIceCup() { return GetArray("IceCup", 10, 1); }
	public static void SetIceCup(int[] value) { SetArray("IceCup", value); }
	public static int[] GetIceCream() { return GetArray("IceCream", 30, 2); }
	public static void SetIceCream(int[] value) { SetArray("IceCream", value); }
	public static int[] GetIceTopping() { return GetArray("IceTopping", 10, 1); }
	public static void SetIceTopping(int[] value) { SetArray("IceTopping", value); }
	public static int[] GetMan() { return GetArray("Man", 7, 1); }
	public static void SetMan(int[] value) { SetArray("Man", value); }
	public static int[] GetIceCaseCup() { return GetArray("IceCaseCup", 3, 1); }
	public static void SetIceCaseCup(int[] value) { SetArray("IceCaseCup", value); }
	public static int[] GetIceCaseCream() { return GetArray("IceCaseCream", 15, 2); }
	public static void SetIceCaseCream(int[] value) { SetArray("IceCaseCream", value); }
	public static int[] GetIceCaseTopping() { return GetArray("IceCaseTopping", 4, 1); }
	public static void SetIceCaseTopping(int[] value) { SetArray("IceCaseTopping", value); }

	/// <summary>
	/// The saved array, or a new one of that length whose first numOwned entries are 1.
	/// </summary>
	static int[] GetArray(string key, int length, int numOwned) {
		// A new array is built on each call, so editing it changes nothing saved until it is
		// passed to the matching Set method.
		int[] list = new int[length];
		string saved = PlayerPrefs.GetString(key, string.Empty);
		if (saved == string.Empty) {
			for (int i = 0; i < numOwned; i++) {
				list[i] = 1;
			}
			return list;
		}
		// Example: a saved "1,0,1" read at length 10 gives 1,0,1 and seven zeros; read at length 2
		// it gives 1,0 and the third part is ignored.
		string[] parts = saved.Split(',');
		for (int i = 0; i < length && i < parts.Length; i++) {
			// int.Parse throws on a part that is not a whole number, such as the blank part after
			// a trailing comma.
			list[i] = int.Parse(parts[i]);
		}
		return list;
	}

	static void SetArray(string key, int[] value) {
		// The whole array is joined, so the stored count follows value.Length; GetArray later
		// trims or pads it to its own length.
		PlayerPrefs.SetString(key, string.Join(",", value));
	}
}
