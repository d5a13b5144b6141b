/*
 * Lets one card be bought with coins, sold back for the same Price, and selected as active card
 * 6003, saving every change to PlayerPrefs at once.
 */
using System;
using UnityEngine;
[Serializable]
public class OTW_3 : MonoBehaviour
{
	/// <summary>
	/// Shared by all instances: 1 once bought, 0 otherwise.
	/// </summary>
	[NonSerialized]
	public static int da;
	public GameObject OTW_3_1;
	public int Price;
	public GameObject NoEnoughCoins;

	// Use this for initialization
	public virtual void Start ()
	{
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (da == 1) {
			OTW_3_1.SetActive (true);
		}
	}
	
	public virtual void Buy ()
	{
		if (da == 0) {
			if (Global.coins < Price)
				NoEnoughCoins.SetActive (true);
			// Coins stay unchanged between the two checks, so exactly one branch runs.
			if (Global.coins >= Price) {
				Global.coins -= Price;
				PlayerPrefs.SetInt ("coins", Global.coins);
				da = 1;
				PlayerPrefs.SetInt ("OTW_3", da);
				OTW_3_1.SetActive (true);
			}
		}
	}

	/// <summary>
	/// Select does not check ownership.
	/// </summary>
	public virtual void Select ()
	{
		PlayerDatabase_0.ActiveCard = 6003;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}

	public virtual void Sell ()
	{
		if (da == 1) {
			da = 0;
			PlayerPrefs.SetInt ("OTW_3", da);
			Global.coins += Price;
			PlayerPrefs.SetInt ("coins", Global.coins);
			OTW_3_1.SetActive (false);
			// Selling the active card also clears it and zeroes overall.
			if (PlayerDatabase_0.ActiveCard == 6003) {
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
