/*
 * Handles buying, selling and selecting one card, keeping ownership in the static flag dq and
 * saving it under "SBC_8002". Buy and Sell change Global.coins by Price and save it. The active
 * card id that Select writes and Sell compares is 8003.
 */
using UnityEngine;

[System.Serializable]


public class SBC_8002 : MonoBehaviour {
	
	// Ownership
	public static int dq;
	
	// Items
	public GameObject SBC_8002_1;
	
	// Pricing / Notifications
	public int Price;
	public GameObject NoEnoughCoins;
	
	public virtual void Start () {

	}
	
	public virtual void Update () {
		
		// Ownership check
		if (dq == 1) SBC_8002_1.SetActive(true);
	}
	
	public virtual void Buy () {
		
		if (dq == 0) {
			if (Global.coins < Price) NoEnoughCoins.SetActive(true);
			
			if (Global.coins >= Price){
			Global.coins = Global.coins - Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			dq = 1;
			PlayerPrefs.SetInt("SBC_8002", dq);
			SBC_8002_1.SetActive(true);}
		
		}
	}
	
	public virtual void Select () {
	
			PlayerDatabase_0.ActiveCard = 8003;
			PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	public virtual void Sell () {
		
		if (dq == 1) {
			
			dq = 0;
			PlayerPrefs.SetInt("SBC_8002", dq);
			Global.coins = Global.coins + Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			SBC_8002_1.SetActive(false);
			
			// The comparison uses 8003, the same id Select writes, so selling this card clears a
			// selection made through this class.
			if (PlayerDatabase_0.ActiveCard == 8003) {
				Global.overall = 0;
				PlayerPrefs.SetInt("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}
	}
}
