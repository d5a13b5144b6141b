/*
 * Handles buying, selecting and selling one card through the static flag es, which every instance
 * shares: 0 means unowned and 1 means owned. Buy and Sell move Price between Global.coins and the
 * flag and save both to PlayerPrefs, and Update shows one of two objects to match the flag.
 */
using UnityEngine;

[System.Serializable]
public class TOTW_28 : MonoBehaviour
{
	[System.NonSerialized]
	static public int es = 0;
	public GameObject TOTW_28_0;
	public GameObject TOTW_28_1;
	public int Price;
	public GameObject NoEnoughCoins;

	public virtual void Start () {

	}
	// Update is called once per frame
	public virtual void Update () {
		// Update runs every frame, so any change to es shows up on screen within one frame.
		if ( es == 0 ) {
			TOTW_28_0.SetActive (true);
			TOTW_28_1.SetActive (false);
		}
		if ( es == 1 ) {
			TOTW_28_0.SetActive (false);
			TOTW_28_1.SetActive (true);
		}
	}

	public virtual void Buy() {
		if ( es == 0 ) {
			if (Global. coins < Price) NoEnoughCoins.SetActive(true);
			if (Global. coins >= Price) {
				Global.coins -= Price;
				PlayerPrefs.SetInt ("coins", Global.coins); 
				es = 1;
				PlayerPrefs.SetInt ("TOTW_28", es);
				TOTW_28_1.SetActive (true);
			}
		}
	}
	public virtual void Select() {
		PlayerDatabase_0.ActiveCard = 3528;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}
	public virtual void Sell() {
			if (es == 1) {
				es = 0;
				PlayerPrefs.SetInt ("TOTW_28", es);
				Global.coins += Price;
				PlayerPrefs.SetInt ("coins", Global.coins); 
				TOTW_28_1.SetActive (false);
				// Selling resets overall and ActiveCard to 0 only when 3528 is the selected ID.
				if (PlayerDatabase_0.ActiveCard == 3528) {
					Global.overall = 0;
					PlayerPrefs.SetInt ("overall", Global.overall);
					PlayerDatabase_0.ActiveCard = 0;
					PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
				}
			}
	}	
}
