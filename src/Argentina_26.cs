/*
 * Sells and buys card number 27. The static flag m (0 not owned, 1 owned) decides which of two
 * GameObjects Update shows. Buy and Sell flip the flag, move Price coins and save both values to
 * PlayerPrefs at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class Argentina_26 : MonoBehaviour {
	public static int m;
	public GameObject Argentina_26_0;
	public GameObject Argentina_26_1;
	public int Price;
	public Text Price_int;
	public GameObject NoEnoughCoins;
	
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {
		Price_int.text = "" + Price;
		// Only 0 and 1 are handled; any other m leaves the display unchanged.
		if (m == 0)
		{
			Argentina_26_0.SetActive (true);
			Argentina_26_1.SetActive (false);
		}
		if (m == 1)
		{
			Argentina_26_0.SetActive (false);
			Argentina_26_1.SetActive (true);
		}
	}
	
	public void Buy () {
		if (m == 0)
		{
			// Only one of these two tests can pass, so a short balance shows the popup and keeps
			// coins.
			if (Global.coins < Price)
				NoEnoughCoins.SetActive (true);
			
			if (Global.coins >= Price) {
				Global.coins -= Price;
				PlayerPrefs.SetInt ("coins", Global.coins);
				m = 1;
				PlayerPrefs.SetInt ("Argentina_26", m);
				Argentina_26_0.SetActive (false);
				Argentina_26_1.SetActive (true);
			}
		}
	}
	
	public void Select () {
		PlayerDatabase_0.ActiveCard = 27;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}
	
	public void Sell () {
		if (m == 1)
		{
			m = 0;
			PlayerPrefs.SetInt ("Argentina_26", m);
			Global.coins += Price;
			PlayerPrefs.SetInt ("coins", Global.coins);
			Argentina_26_0.SetActive (true);
			Argentina_26_1.SetActive (false);
			// Selling the active card resets overall and ActiveCard to 0, which sends AI's Play
			// methods to NoOverall.
			if (PlayerDatabase_0.ActiveCard == 27)
			{
				Global.overall = 0;
				PlayerPrefs.SetInt ("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}
	}
}
