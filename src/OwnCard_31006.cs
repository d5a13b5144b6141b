/*
 * Runs the same buy, sell and select flow for one card, keyed by the static flag dj and the
 * PlayerPrefs key "OwnCard_31006". Buy takes Price from Global.coins and sets dj to 1. Sell
 * refunds the full Price and sets dj back to 0.
 */
using UnityEngine;

[System.Serializable]


public class OwnCard_31006 : MonoBehaviour {
	
	// Ownership
	public static int dj;
	
	// Items
	public GameObject OwnCard_31006_1;
	
	// Pricing / Notifications
	public int Price;
	public GameObject NoEnoughCoins;
	
	public virtual void Start () {

	}
	
	public virtual void Update () {
		
		// Ownership check
		if (dj == 1) OwnCard_31006_1.SetActive(true);
	}
	
	public virtual void Buy () {
		
		if (dj == 0) {
			// Both checks read the balance before any deduction, so exactly one of them runs. With
			// Price 500, a balance of 400 shows NoEnoughCoins, and a balance of 500 buys the card
			// and leaves 0.
			if (Global.coins < Price) NoEnoughCoins.SetActive(true);
			
			if (Global.coins >= Price){
			Global.coins = Global.coins - Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			dj = 1;
			PlayerPrefs.SetInt("OwnCard_31006", dj);
			OwnCard_31006_1.SetActive(true);}
		
		}
	}
	
	public virtual void Select () {
	
			PlayerDatabase_0.ActiveCard = 31006;
			PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	public virtual void Sell () {
		
		if (dj == 1) {
			
			dj = 0;
			PlayerPrefs.SetInt("OwnCard_31006", dj);
			Global.coins = Global.coins + Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			OwnCard_31006_1.SetActive(false);
			
			if (PlayerDatabase_0.ActiveCard == 31006) {
				Global.overall = 0;
				PlayerPrefs.SetInt("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}
	}
}
