/*
 * Lets the player buy, sell and select one card, with ownership in the static flag dp and the
 * PlayerPrefs key "SBC_8001". Each purchase or sale updates Global.coins and saves it under
 * "coins". Select marks 8001 as the active card.
 */
using UnityEngine;

[System.Serializable]


public class SBC_8001 : MonoBehaviour {
	
	// Ownership
	public static int dp;
	
	// Items
	public GameObject SBC_8001_1;
	
	// Pricing / Notifications
	public int Price;
	public GameObject NoEnoughCoins;
	
	public virtual void Start () {

	}
	
	/// <summary>
	/// Update runs every frame and only switches the object on while dp is 1; at 0 it leaves the
	/// object as it is, so Sell hides the object itself.
	/// </summary>
	public virtual void Update () {
		
		// Ownership check
		if (dp == 1) SBC_8001_1.SetActive(true);
	}
	
	public virtual void Buy () {
		
		if (dp == 0) {
			if (Global.coins < Price) NoEnoughCoins.SetActive(true);
			
			if (Global.coins >= Price){
			Global.coins = Global.coins - Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			dp = 1;
			PlayerPrefs.SetInt("SBC_8001", dp);
			SBC_8001_1.SetActive(true);}
		
		}
	}
	
	public virtual void Select () {
	
			PlayerDatabase_0.ActiveCard = 8001;
			PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	public virtual void Sell () {
		
		if (dp == 1) {
			
			dp = 0;
			PlayerPrefs.SetInt("SBC_8001", dp);
			Global.coins = Global.coins + Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			SBC_8001_1.SetActive(false);
			
			if (PlayerDatabase_0.ActiveCard == 8001) {
				Global.overall = 0;
				PlayerPrefs.SetInt("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}
	}
}
