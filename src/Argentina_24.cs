/*
 * Shop entry for card number 25. The static flag k (0 not owned, 1 owned) picks which of two
 * GameObjects shows. Buy and Sell flip the flag while moving Price coins, and each change is saved
 * at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class Argentina_24 : MonoBehaviour {
	public static int k;
	public GameObject Argentina_24_0;
	public GameObject Argentina_24_1;
	public int Price;
	public Text Price_int;
	public GameObject NoEnoughCoins;
	
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {
		Price_int.text = "" + Price;
		// A k other than 0 or 1 leaves both objects as they are.
		if (k == 0)
		{
			Argentina_24_0.SetActive (true);
			Argentina_24_1.SetActive (false);
		}
		if (k == 1)
		{
			Argentina_24_0.SetActive (false);
			Argentina_24_1.SetActive (true);
		}
	}

	public void Buy () {
		if (k == 0)
		{
			// The two coin tests are exclusive: when coins fall short, only the popup shows and
			// nothing is spent.
			if (Global.coins < Price)
				NoEnoughCoins.SetActive (true);

			if (Global.coins >= Price) {
				Global.coins -= Price;
				PlayerPrefs.SetInt ("coins", Global.coins);
				k = 1;
				PlayerPrefs.SetInt ("Argentina_24", k);
				Argentina_24_0.SetActive (false);
				Argentina_24_1.SetActive (true);
				}
		}
	}
	
	public void Select () {
		PlayerDatabase_0.ActiveCard = 25;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}
	
	public void Sell () {
		if (k == 1)
		{
			k = 0;
			PlayerPrefs.SetInt ("Argentina_24", k);
			Global.coins += Price;
			PlayerPrefs.SetInt ("coins", Global.coins);
			Argentina_24_0.SetActive (true);
			Argentina_24_1.SetActive (false);
				// Selling the active card sets overall to 0, so AI's Play methods show NoOverall
				// until overall is set again.
				if (PlayerDatabase_0.ActiveCard == 25)
				{
					Global.overall = 0;
					PlayerPrefs.SetInt ("overall", Global.overall);
					PlayerDatabase_0.ActiveCard = 0;
					PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
				}
		}
	}
}
