/*
 * Handles buying, selecting and selling one card through the static flag er, which every instance
 * shares: 0 means unowned and 1 means owned. Buy and Sell move Price between Global.coins and the
 * flag and save both to PlayerPrefs, and Update shows one of two objects to match the flag.
 */
using UnityEngine;

[System.Serializable]
public class TOTW_27 : MonoBehaviour
{
	[System.NonSerialized]
	static public int er = 0;
	public GameObject TOTW_27_0;
	public GameObject TOTW_27_1;
	public int Price;
	public GameObject NoEnoughCoins;

	public virtual void Start () {

	}
	// Update is called once per frame
	public virtual void Update () {
		if ( er == 0 ) {
			TOTW_27_0.SetActive (true);
			TOTW_27_1.SetActive (false);
		}
		if ( er == 1 ) {
			TOTW_27_0.SetActive (false);
			TOTW_27_1.SetActive (true);
		}
	}

	public virtual void Buy() {
		if ( er == 0 ) {
			if (Global. coins < Price) NoEnoughCoins.SetActive(true);
			if (Global. coins >= Price) {
				// The new balance is saved right after the deduction, before the flag is changed
				// and saved.
				Global.coins -= Price;
				PlayerPrefs.SetInt ("coins", Global.coins); 
				er = 1;
				PlayerPrefs.SetInt ("TOTW_27", er);
				TOTW_27_1.SetActive (true);
			}
		}
	}
	public virtual void Select() {
		PlayerDatabase_0.ActiveCard = 3527;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}
	public virtual void Sell() {
			if (er == 1) {
				er = 0;
				PlayerPrefs.SetInt ("TOTW_27", er);
				// The refund is the full Price, so buying and then selling leaves coins where they
				// started.
				Global.coins += Price;
				PlayerPrefs.SetInt ("coins", Global.coins); 
				TOTW_27_1.SetActive (false);
				if (PlayerDatabase_0.ActiveCard == 3527) {
					Global.overall = 0;
					PlayerPrefs.SetInt ("overall", Global.overall);
					PlayerDatabase_0.ActiveCard = 0;
					PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
				}
			}
	}	
}
