/*
 * Lets one card be bought for 400 futpoints, sold for Price in coins, and selected as active card
 * 6005, saving every change to PlayerPrefs at once.
 */
using System;
using UnityEngine;
[Serializable]
public class OTW_5 : MonoBehaviour
{
	/// <summary>
	/// Shared by all instances: 1 once bought, 0 otherwise.
	/// </summary>
	[NonSerialized]
	public static int dc;
	public GameObject OTW_5_1;
	public int Price;
	public GameObject NoEnoughCoins;

	// Use this for initialization
	public virtual void Start ()
	{
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (dc == 1) {
			OTW_5_1.SetActive (true);
		}
	}
	
	public virtual void Buy ()
	{
		if (dc == 0) {
			if (Global.futpoints < 400)
				NoEnoughCoins.SetActive (true);
			// The cost is a fixed 400 rather than Price; with 450 futpoints, 50 remain.
			if (Global.futpoints >= 400) {
				Global.futpoints -= 400;
				PlayerPrefs.SetInt ("futpoints", Global.futpoints);
				dc = 1;
				PlayerPrefs.SetInt ("OTW_5", dc);
				OTW_5_1.SetActive (true);
			}
		}
	}

	public virtual void Select ()
	{
		PlayerDatabase_0.ActiveCard = 6005;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}

	public virtual void Sell ()
	{
		if (dc == 1) {
			dc = 0;
			PlayerPrefs.SetInt ("OTW_5", dc);
			Global.coins += Price;
			PlayerPrefs.SetInt ("coins", Global.coins);
			OTW_5_1.SetActive (false);
			// Selling the active card also clears it and zeroes overall, so no sold card stays
			// selected.
			if (PlayerDatabase_0.ActiveCard == 6005) {
				Global.overall = 0;
				PlayerPrefs.SetInt ("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}
	}

	public virtual void Main ()
	{
	}
}
