/*
 * Shop entry for card number 26. The static flag l (0 not owned, 1 owned) picks the visible
 * GameObject. Buy and Sell flip it while moving Price coins, and each change is saved to
 * PlayerPrefs at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class Argentina_25 : MonoBehaviour {
	public static int l;
	public GameObject Argentina_25_0;
	public GameObject Argentina_25_1;
	public int Price;
	public Text Price_int;
	public GameObject NoEnoughCoins;
	
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {
		Price_int.text = "" + Price;
		// Values of l other than 0 or 1 change neither object.
		if (l == 0)
		{
			Argentina_25_0.SetActive (true);
			Argentina_25_1.SetActive (false);
		}
		if (l == 1)
		{
			Argentina_25_0.SetActive (false);
			Argentina_25_1.SetActive (true);
		}
	}
	
	public void Buy () {
		if (l == 0)
		{
			// When coins are below Price, only the popup shows; at or above, the purchase runs.
			if (Global.coins < Price)
				NoEnoughCoins.SetActive (true);
			
			if (Global.coins >= Price) {
				Global.coins -= Price;
				PlayerPrefs.SetInt ("coins", Global.coins);
				l = 1;
				PlayerPrefs.SetInt ("Argentina_25", l);
				Argentina_25_0.SetActive (false);
				Argentina_25_1.SetActive (true);
			}
		}
	}
	
	public void Select () {
		PlayerDatabase_0.ActiveCard = 26;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}
	
	public void Sell () {
		if (l == 1)
		{
			l = 0;
			PlayerPrefs.SetInt ("Argentina_25", l);
			Global.coins += Price;
			PlayerPrefs.SetInt ("coins", Global.coins);
			Argentina_25_0.SetActive (true);
			Argentina_25_1.SetActive (false);
			// When this was the active card, overall drops to 0 and ActiveCard to 0, so AI matches
			// show NoOverall.
			if (PlayerDatabase_0.ActiveCard == 26)
			{
				Global.overall = 0;
				PlayerPrefs.SetInt ("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}
	}
}
