/*
 * Lets the player buy, sell and select one card whose ownership is held in the static flag dk and
 * saved under "Talrelor_1". Buy and Sell move Global.coins by Price and save it. Update keeps
 * Talrelor_1_1 shown while dk is 1.
 */
using UnityEngine;

[System.Serializable]


public class Talrelor_1 : MonoBehaviour {
	
	// Ownership
	public static int dk;
	
	// Items
	public GameObject Talrelor_1_1;
	
	// Pricing / Notifications
	public int Price;
	public GameObject NoEnoughCoins;
	
	public virtual void Start () {

	}
	
	public virtual void Update () {
		
		// Ownership check
		if (dk == 1) Talrelor_1_1.SetActive(true);
	}
	
	public virtual void Buy () {
		
		if (dk == 0) {
			if (Global.coins < Price) NoEnoughCoins.SetActive(true);
			
			if (Global.coins >= Price){
			Global.coins = Global.coins - Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			dk = 1;
			PlayerPrefs.SetInt("Talrelor_1", dk);
			Talrelor_1_1.SetActive(true);}
		
		}
	}
	
	public virtual void Select () {
	
			// 999999 is the id that Sell compares against, so selling this card while it is active
			// clears the selection.
			PlayerDatabase_0.ActiveCard = 999999;
			PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	public virtual void Sell () {
		
		if (dk == 1) {
			
			dk = 0;
			PlayerPrefs.SetInt("Talrelor_1", dk);
			Global.coins = Global.coins + Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			Talrelor_1_1.SetActive(false);
			
			if (PlayerDatabase_0.ActiveCard == 999999) {
				Global.overall = 0;
				PlayerPrefs.SetInt("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}
	}
}
