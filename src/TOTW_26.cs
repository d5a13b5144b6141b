/*
 * Handles buying, selecting and selling one card through the static flag eq, which every instance
 * shares: 0 means unowned and 1 means owned. Buy and Sell move Price between Global.coins and the
 * flag and save both to PlayerPrefs, and Update shows one of two objects to match the flag.
 */
using UnityEngine;

[System.Serializable]
public class TOTW_26 : MonoBehaviour
{
	[System.NonSerialized]
	static public int eq = 0;
	public GameObject TOTW_26_0;
	public GameObject TOTW_26_1;
	public int Price;
	public GameObject NoEnoughCoins;

	public virtual void Start () {

	}
	// Update is called once per frame
	public virtual void Update () {
		if ( eq == 0 ) {
			TOTW_26_0.SetActive (true);
			TOTW_26_1.SetActive (false);
		}
		if ( eq == 1 ) {
			TOTW_26_0.SetActive (false);
			TOTW_26_1.SetActive (true);
		}
	}

	public virtual void Buy() {
		if ( eq == 0 ) {
			if (Global. coins < Price) NoEnoughCoins.SetActive(true);
			if (Global. coins >= Price) {
				Global.coins -= Price;
				PlayerPrefs.SetInt ("coins", Global.coins); 
				// The flag is set and saved before the owned object is shown, and on the next
				// frame Update keeps the objects in step with the flag.
				eq = 1;
				PlayerPrefs.SetInt ("TOTW_26", eq);
				TOTW_26_1.SetActive (true);
			}
		}
	}
	public virtual void Select() {
		PlayerDatabase_0.ActiveCard = 3526;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}
	public virtual void Sell() {
			if (eq == 1) {
				eq = 0;
				PlayerPrefs.SetInt ("TOTW_26", eq);
				Global.coins += Price;
				PlayerPrefs.SetInt ("coins", Global.coins); 
				TOTW_26_1.SetActive (false);
				// Selling resets overall and ActiveCard to 0 only when 3526 is the selected ID.
				if (PlayerDatabase_0.ActiveCard == 3526) {
					Global.overall = 0;
					PlayerPrefs.SetInt ("overall", Global.overall);
					PlayerDatabase_0.ActiveCard = 0;
					PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
				}
			}
	}	
}
