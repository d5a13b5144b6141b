/*
 * Tracks ownership of one card in the static flag dn, saved under "SBC_8000"; Buy charges
 * Global.coins and Sell refunds the same Price. Select stores 8000 as the active card id in
 * PlayerDatabase_0 and PlayerPrefs, and Sell clears that id only while it still equals 8000.
 */
using UnityEngine;

[System.Serializable]


public class SBC_8000 : MonoBehaviour {
	
	// Ownership
	public static int dn;
	
	// Items
	public GameObject SBC_8000_1;
	
	// Pricing / Notifications
	public int Price;
	public GameObject NoEnoughCoins;
	
	public virtual void Start () {

	}
	
	public virtual void Update () {
		
		// Ownership check
		if (dn == 1) SBC_8000_1.SetActive(true);
	}
	
	public virtual void Buy () {
		
		if (dn == 0) {
			if (Global.coins < Price) NoEnoughCoins.SetActive(true);
			
			if (Global.coins >= Price){
			Global.coins = Global.coins - Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			dn = 1;
			PlayerPrefs.SetInt("SBC_8000", dn);
			SBC_8000_1.SetActive(true);}
		
		}
	}
	
	public virtual void Select () {
	
			PlayerDatabase_0.ActiveCard = 8000;
			PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	public virtual void Sell () {
		
		if (dn == 1) {
			
			// The flag is cleared before the refund, so a second Sell call finds dn at 0 and adds
			// no more coins.
			dn = 0;
			PlayerPrefs.SetInt("SBC_8000", dn);
			Global.coins = Global.coins + Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			SBC_8000_1.SetActive(false);
			
			if (PlayerDatabase_0.ActiveCard == 8000) {
				Global.overall = 0;
				PlayerPrefs.SetInt("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}
	}
}
