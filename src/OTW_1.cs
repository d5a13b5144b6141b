/*
 * Lets one card be bought with coins, sold back for the same Price, and selected as active card
 * 6001, saving every change to PlayerPrefs at once.
 */
using System;
using UnityEngine;
[Serializable]
public class OTW_1 : MonoBehaviour
{
	/// <summary>
	/// Shared by all instances: 1 once bought, 0 otherwise.
	/// </summary>
	[NonSerialized]
	public static int cy;
	public GameObject OTW_1_1;
	public int Price;
	public GameObject NoEnoughCoins;

	// Use this for initialization
	public virtual void Start ()
	{
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (cy == 1) {
			OTW_1_1.SetActive (true);
		}
	}
	
	public virtual void Buy ()
	{
		if (cy == 0) {
			if (Global.coins < Price)
				NoEnoughCoins.SetActive (true);
			// Coins stay unchanged between the two checks, so exactly one branch runs.
			if (Global.coins >= Price) {
				Global.coins -= Price;
				PlayerPrefs.SetInt ("coins", Global.coins);
				cy = 1;
				PlayerPrefs.SetInt ("OTW_1", cy);
				OTW_1_1.SetActive (true);
			}
		}
	}

	/// <summary>
	/// Select does not check ownership.
	/// </summary>
	public virtual void Select ()
	{
		PlayerDatabase_0.ActiveCard = 6001;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}

	public virtual void Sell ()
	{
		if (cy == 1) {
			cy = 0;
			PlayerPrefs.SetInt ("OTW_1", cy);
			Global.coins += Price;
			PlayerPrefs.SetInt ("coins", Global.coins);
			OTW_1_1.SetActive (false);
			// Selling the active card also clears it and zeroes overall.
			if (PlayerDatabase_0.ActiveCard == 6001) {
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
