/*
 * Shows TOTW_2_0 or TOTW_2_1 for one card depending on the static flag ds, which Buy sets to 1 and
 * Sell sets to 0. Each change is saved under "TOTW_2", along with the new Global.coins balance.
 * Select stores 3502 as the active card id.
 */
using UnityEngine;

[System.Serializable]


public class TOTW_2 : MonoBehaviour {
	
	// Ownership
	public static int ds;
	
	// Items
	public GameObject TOTW_2_0;
	public GameObject TOTW_2_1;
	
	// Pricing / Notifications
	public int Price;
	public GameObject NoEnoughCoins;
	
	public virtual void Start () {

	}
	
	/// <summary>
	/// Each frame sets the two objects as a pair, so only one is shown at a time. A ds value other
	/// than 0 or 1 matches neither branch and leaves both objects unchanged.
	/// </summary>
	public virtual void Update () {
		
		// Ownership check
		if (ds == 0) {
		TOTW_2_0.SetActive(true);
		TOTW_2_1.SetActive(false);}
		if (ds == 1) {
		TOTW_2_0.SetActive(false);
        TOTW_2_1.SetActive(true);}
	}
	
	public virtual void Buy () {
		
		if (ds == 0) {
			if (Global.coins < Price) NoEnoughCoins.SetActive(true);
			
			if (Global.coins >= Price){
			Global.coins = Global.coins - Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			ds = 1;
			PlayerPrefs.SetInt("TOTW_2", ds);
			TOTW_2_1.SetActive(true);}
		
		}
	}
	
	public virtual void Select () {
	
			PlayerDatabase_0.ActiveCard = 3502;
			PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	public virtual void Sell () {
		
		if (ds == 1) {
			
			ds = 0;
			PlayerPrefs.SetInt("TOTW_2", ds);
			Global.coins = Global.coins + Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			TOTW_2_1.SetActive(false);
			
			if (PlayerDatabase_0.ActiveCard == 3502) {
				Global.overall = 0;
				PlayerPrefs.SetInt("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}
	}
}
