/*
 * Handles card number 30 in the shop. The static flag p (0 not owned, 1 owned) decides which
 * GameObject Update shows. Buy and Sell flip it, move Price coins and write both to PlayerPrefs
 * immediately.
 */
using UnityEngine;
using UnityEngine.UI;

public class Argentina_29 : MonoBehaviour {
	public static int p;
	public GameObject Argentina_29_0;
	public GameObject Argentina_29_1;
	public int Price;
	public Text Price_int;
	public GameObject NoEnoughCoins;
	
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {
		Price_int.text = "" + Price;
		// A p outside 0 and 1 keeps the current display.
		if (p == 0)
		{
			Argentina_29_0.SetActive (true);
			Argentina_29_1.SetActive (false);
		}
		if (p == 1)
		{
			Argentina_29_0.SetActive (false);
			Argentina_29_1.SetActive (true);
		}
	}
	
	public void Buy () {
		if (p == 0)
		{
			// One branch only: coins below Price show the popup; otherwise the card is bought.
			if (Global.coins < Price)
				NoEnoughCoins.SetActive (true);
			
			if (Global.coins >= Price) {
				Global.coins -= Price;
				PlayerPrefs.SetInt ("coins", Global.coins);
				p = 1;
				PlayerPrefs.SetInt ("Argentina_29", p);
				Argentina_29_0.SetActive (false);
				Argentina_29_1.SetActive (true);
			}
		}
	}
	
	public void Select () {
		PlayerDatabase_0.ActiveCard = 30;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}
	
	public void Sell () {
		if (p == 1)
		{
			p = 0;
			PlayerPrefs.SetInt ("Argentina_29", p);
			Global.coins += Price;
			PlayerPrefs.SetInt ("coins", Global.coins);
			Argentina_29_0.SetActive (true);
			Argentina_29_1.SetActive (false);
			// If card 30 was active, overall and ActiveCard return to 0, and AI matches show
			// NoOverall.
			if (PlayerDatabase_0.ActiveCard == 30)
			{
				Global.overall = 0;
				PlayerPrefs.SetInt ("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}
	}
}
