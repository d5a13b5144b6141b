/*
 * Tracks one card in the static flag dl, saved under "Zidane_0". Buy charges Price from
 * Global.coins and Sell refunds it. Select stores 999998 as the active card, and Sell resets that
 * id and overall to 0 if this card is active when it is sold.
 */
using UnityEngine;

[System.Serializable]


public class Zidane_0 : MonoBehaviour {
	
	// Ownership
	public static int dl;
	
	// Items
	public GameObject Zidane_0_1;
	
	// Pricing / Notifications
	public int Price;
	public GameObject NoEnoughCoins;
	
	public virtual void Start () {

	}
	
	public virtual void Update () {
		
		// Ownership check
		if (dl == 1) Zidane_0_1.SetActive(true);
	}
	
	public virtual void Buy () {
		
		if (dl == 0) {
			// The balance is checked before any change. With Price 1000, a balance of 999 only
			// shows NoEnoughCoins, and a balance of 1000 buys the card and leaves 0.
			if (Global.coins < Price) NoEnoughCoins.SetActive(true);
			
			if (Global.coins >= Price){
			Global.coins = Global.coins - Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			dl = 1;
			PlayerPrefs.SetInt("Zidane_0", dl);
			Zidane_0_1.SetActive(true);}
		
		}
	}
	
	public virtual void Select () {
	
			PlayerDatabase_0.ActiveCard = 999998;
			PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	public virtual void Sell () {
		
		if (dl == 1) {
			
			dl = 0;
			PlayerPrefs.SetInt("Zidane_0", dl);
			Global.coins = Global.coins + Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			Zidane_0_1.SetActive(false);
			
			if (PlayerDatabase_0.ActiveCard == 999998) {
				Global.overall = 0;
				PlayerPrefs.SetInt("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}
	}
}
