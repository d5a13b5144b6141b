/*
 * Handles buying, selecting and selling one card through the static flag eo, which every instance
 * shares: 0 means unowned and 1 means owned. Buy and Sell move Price between Global.coins and the
 * flag and save both to PlayerPrefs, and Update shows one of two objects to match the flag.
 */
using UnityEngine;

[System.Serializable]
public class TOTW_24 : MonoBehaviour
{
	[System.NonSerialized]
	static public int eo = 0;
	public GameObject TOTW_24_0;
	public GameObject TOTW_24_1;
	public int Price;
	public GameObject NoEnoughCoins;

	public virtual void Start () {

	}
	// Update is called once per frame
	public virtual void Update () {
		if ( eo == 0 ) {
			TOTW_24_0.SetActive (true);
			TOTW_24_1.SetActive (false);
		}
		if ( eo == 1 ) {
			TOTW_24_0.SetActive (false);
			TOTW_24_1.SetActive (true);
		}
	}

	public virtual void Buy() {
		if ( eo == 0 ) {
			// Only one of these two checks can pass, because coins don't change between them. With
			// 500 coins and Price 300, coins drop to 200; with 200 coins, only the warning
			// appears.
			if (Global. coins < Price) NoEnoughCoins.SetActive(true);
			if (Global. coins >= Price) {
				Global.coins -= Price;
				PlayerPrefs.SetInt ("coins", Global.coins); 
				eo = 1;
				PlayerPrefs.SetInt ("TOTW_24", eo);
				TOTW_24_1.SetActive (true);
			}
		}
	}
	public virtual void Select() {
		PlayerDatabase_0.ActiveCard = 3524;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}
	public virtual void Sell() {
			if (eo == 1) {
				eo = 0;
				PlayerPrefs.SetInt ("TOTW_24", eo);
				Global.coins += Price;
				PlayerPrefs.SetInt ("coins", Global.coins); 
				TOTW_24_1.SetActive (false);
				// The selection and overall are cleared only when this card's ID, 3524, is the
				// active one.
				if (PlayerDatabase_0.ActiveCard == 3524) {
					Global.overall = 0;
					PlayerPrefs.SetInt ("overall", Global.overall);
					PlayerDatabase_0.ActiveCard = 0;
					PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
				}
			}
	}	
}
