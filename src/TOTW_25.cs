/*
 * Handles buying, selecting and selling one card through the static flag ep, which every instance
 * shares: 0 means unowned and 1 means owned. Buy and Sell move Price between Global.coins and the
 * flag and save both to PlayerPrefs, and Update shows one of two objects to match the flag.
 */
using UnityEngine;

[System.Serializable]
public class TOTW_25 : MonoBehaviour
{
	[System.NonSerialized]
	static public int ep = 0;
	public GameObject TOTW_25_0;
	public GameObject TOTW_25_1;
	public int Price;
	public GameObject NoEnoughCoins;

	public virtual void Start () {

	}
	// Update is called once per frame
	public virtual void Update () {
		if ( ep == 0 ) {
			TOTW_25_0.SetActive (true);
			TOTW_25_1.SetActive (false);
		}
		// If the flag holds any value other than 0 or 1, Update leaves both objects as they are.
		if ( ep == 1 ) {
			TOTW_25_0.SetActive (false);
			TOTW_25_1.SetActive (true);
		}
	}

	public virtual void Buy() {
		if ( ep == 0 ) {
			if (Global. coins < Price) NoEnoughCoins.SetActive(true);
			if (Global. coins >= Price) {
				Global.coins -= Price;
				PlayerPrefs.SetInt ("coins", Global.coins); 
				ep = 1;
				PlayerPrefs.SetInt ("TOTW_25", ep);
				TOTW_25_1.SetActive (true);
			}
		}
	}
	public virtual void Select() {
		PlayerDatabase_0.ActiveCard = 3525;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}
	public virtual void Sell() {
			// Sell does nothing unless the card is owned, so calling it again refunds Price only
			// once.
			if (ep == 1) {
				ep = 0;
				PlayerPrefs.SetInt ("TOTW_25", ep);
				Global.coins += Price;
				PlayerPrefs.SetInt ("coins", Global.coins); 
				TOTW_25_1.SetActive (false);
				if (PlayerDatabase_0.ActiveCard == 3525) {
					Global.overall = 0;
					PlayerPrefs.SetInt ("overall", Global.overall);
					PlayerDatabase_0.ActiveCard = 0;
					PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
				}
			}
	}	
}
