/*
 * Keeps the ownership of one card in the static flag dt and shows TOTW_3_0 while it is 0 or
 * TOTW_3_1 while it is 1. Buy and Sell flip dt, adjust Global.coins by Price and save both to
 * PlayerPrefs. Select and Sell share the active id 3503.
 */
using UnityEngine;

[System.Serializable]


public class TOTW_3 : MonoBehaviour {
	
	// Ownership
	public static int dt;
	
	// Items
	public GameObject TOTW_3_0;
	public GameObject TOTW_3_1;
	
	// Pricing / Notifications
	public int Price;
	public GameObject NoEnoughCoins;
	
	public virtual void Start () {

	}
	
	public virtual void Update () {
		
		// Ownership check
		if (dt == 0) {
		TOTW_3_0.SetActive(true);
		TOTW_3_1.SetActive(false);}
		if (dt == 1) {
		TOTW_3_0.SetActive(false);
        TOTW_3_1.SetActive(true);}
	}
	
	public virtual void Buy () {
		
		if (dt == 0) {
			if (Global.coins < Price) NoEnoughCoins.SetActive(true);
			
			if (Global.coins >= Price){
			Global.coins = Global.coins - Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			dt = 1;
			PlayerPrefs.SetInt("TOTW_3", dt);
			TOTW_3_1.SetActive(true);}
		
		}
	}
	
	public virtual void Select () {
	
			PlayerDatabase_0.ActiveCard = 3503;
			PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	public virtual void Sell () {
		
		if (dt == 1) {
			
			dt = 0;
			PlayerPrefs.SetInt("TOTW_3", dt);
			Global.coins = Global.coins + Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			// Only TOTW_3_1 is hidden here; Update shows TOTW_3_0 again on the next frame because
			// dt is now 0.
			TOTW_3_1.SetActive(false);
			
			if (PlayerDatabase_0.ActiveCard == 3503) {
				Global.overall = 0;
				PlayerPrefs.SetInt("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}
	}
}
