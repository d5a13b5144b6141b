/*
 * Lets one card be bought for 400 futpoints, sold for Price in coins, and selected as active card
 * 6004, saving every change to PlayerPrefs at once.
 */
using System;
using UnityEngine;
[Serializable]
public class OTW_4 : MonoBehaviour
{
	/// <summary>
	/// Shared by all instances: 1 once bought, 0 otherwise.
	/// </summary>
	[NonSerialized]
	public static int db;
	public GameObject OTW_4_1;
	public int Price;
	public GameObject NoEnoughCoins;

	// Use this for initialization
	public virtual void Start ()
	{
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (db == 1) {
			OTW_4_1.SetActive (true);
		}
	}
	
	public virtual void Buy ()
	{
		if (db == 0) {
			if (Global.futpoints < 400)
				NoEnoughCoins.SetActive (true);
			// The cost is a fixed 400 rather than Price; with 450 futpoints, 50 remain.
			if (Global.futpoints >= 400) {
				Global.futpoints -= 400;
				PlayerPrefs.SetInt ("futpoints", Global.futpoints);
				db = 1;
				PlayerPrefs.SetInt ("OTW_4", db);
				OTW_4_1.SetActive (true);
			}
		}
	}

	public virtual void Select ()
	{
		PlayerDatabase_0.ActiveCard = 6004;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}

	public virtual void Sell ()
	{
		if (db == 1) {
			db = 0;
			PlayerPrefs.SetInt ("OTW_4", db);
			Global.coins += Price;
			PlayerPrefs.SetInt ("coins", Global.coins);
			OTW_4_1.SetActive (false);
			// Selling the active card also clears it and zeroes overall, so no sold card stays
			// selected.
			if (PlayerDatabase_0.ActiveCard == 6004) {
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
