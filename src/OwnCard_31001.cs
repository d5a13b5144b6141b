/*
 * Lets one card be bought with coins, sold back for the same Price, and selected as active card
 * 31001, saving every change to PlayerPrefs at once.
 */
using System;
using UnityEngine;
[Serializable]
public class OwnCard_31001 : MonoBehaviour
{
	/// <summary>
	/// Shared by all instances: 1 once bought, 0 otherwise.
	/// </summary>
	[NonSerialized]
	public static int de;
	public GameObject OwnCard_31001_1;
	public int Price;
	public GameObject NoEnoughCoins;

	// Use this for initialization
	public virtual void Start ()
	{
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (de == 1) {
			OwnCard_31001_1.SetActive (true);
		}
	}
	
	public virtual void Buy ()
	{
		if (de == 0) {
			if (Global.coins < Price)
				NoEnoughCoins.SetActive (true);
			// Coins stay unchanged between the two checks, so exactly one branch runs.
			if (Global.coins >= Price) {
				Global.coins -= Price;
				PlayerPrefs.SetInt ("coins", Global.coins);
				de = 1;
				PlayerPrefs.SetInt ("OwnCard_31001", de);
				OwnCard_31001_1.SetActive (true);
			}
		}
	}

	public virtual void Select ()
	{
		PlayerDatabase_0.ActiveCard = 31001;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}

	public virtual void Sell ()
	{
		if (de == 1) {
			de = 0;
			PlayerPrefs.SetInt ("OwnCard_31001", de);
			Global.coins += Price;
			PlayerPrefs.SetInt ("coins", Global.coins);
			OwnCard_31001_1.SetActive (false);
			// Selling the active card also clears it and zeroes overall, so no unowned card stays
			// selected.
			if (PlayerDatabase_0.ActiveCard == 31001) {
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
