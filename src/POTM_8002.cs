/*
 * Handles buying, selling and selecting one card whose ownership is kept in the static flag dm and
 * saved under "POTM_8002". Buying is paid from Global.futpoints and saved under "futpoints", while
 * Sell credits Price to Global.coins and saves "coins".
 */
using UnityEngine;

[System.Serializable]


public class POTM_8002 : MonoBehaviour {
	
	// Ownership
	public static int dm;
	
	// Items
	public GameObject POTM_8002_1;
	
	// Pricing / Notifications
	public int Price;
	public GameObject NoEnoughCoins;
	
	public virtual void Start () {

	}
	
	public virtual void Update () {
		
		// Ownership check
		if (dm == 1) POTM_8002_1.SetActive(true);
	}
	
	public virtual void Buy () {
		
		if (dm == 0) {
			if (Global.futpoints < Price) NoEnoughCoins.SetActive(true);
			
			if (Global.futpoints >= Price){
			Global.futpoints = Global.futpoints - Price;
			PlayerPrefs.SetInt("futpoints", Global.futpoints);
			dm = 1;
			PlayerPrefs.SetInt("POTM_8002", dm);
			POTM_8002_1.SetActive(true);}
		
		}
	}
	
	public virtual void Select () {
	
			// Select writes the active id without reading dm; Sell is the step here that resets
			// the id to 0 once this card is sold.
			PlayerDatabase_0.ActiveCard = 8002;
			PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	public virtual void Sell () {
		
		if (dm == 1) {
			
			dm = 0;
			PlayerPrefs.SetInt("POTM_8002", dm);
			Global.coins = Global.coins + Price;
			PlayerPrefs.SetInt("coins", Global.coins);
			POTM_8002_1.SetActive(false);
			
			if (PlayerDatabase_0.ActiveCard == 8002) {
				Global.overall = 0;
				PlayerPrefs.SetInt("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}
	}
}
