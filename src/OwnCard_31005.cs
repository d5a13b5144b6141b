/*
 * Lets the player buy, sell and select one card, with ownership held in the static flag di (0 not
 * owned, 1 owned), so every instance of the class shares it. Buy and Sell move di between 0 and 1
 * and save it, the coin balance and the active card id to PlayerPrefs. Update keeps the owned
 * object shown while di is 1.
 */
using UnityEngine;

[System.Serializable]


public class OwnCard_31005 : MonoBehaviour {
	
	// Ownership
	public static int di;
	
	// Items
	public GameObject OwnCard_31005_1;
	
	// Pricing / Notifications
	public int Price;
	public GameObject NoEnoughCoins;
	
	public virtual void Start () {

	}
	
	public virtual void Update () {
		
		// Ownership check
		if (di == 1) OwnCard_31005_1.SetActive(true);
	}
	
	public virtual void Buy () {
		
		if (di == 0) {
			if (Global.coins < Price) NoEnoughCoins.SetActive(true);
			
			if (Global.coins >= Price){
			Global.coins = Global.coins - Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			di = 1;
			PlayerPrefs.SetInt("OwnCard_31005", di);
			OwnCard_31005_1.SetActive(true);}
		
		}
	}
	
	public virtual void Select () {
	
			PlayerDatabase_0.ActiveCard = 31005;
			PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	public virtual void Sell () {
		
		if (di == 1) {
			
			di = 0;
			PlayerPrefs.SetInt("OwnCard_31005", di);
			Global.coins = Global.coins + Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			OwnCard_31005_1.SetActive(false);
			
			// Selling the card that is currently active also clears the active id to 0 and resets
			// overall, so a sold card does not stay selected.
			if (PlayerDatabase_0.ActiveCard == 31005) {
				Global.overall = 0;
				PlayerPrefs.SetInt("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}
	}
}
