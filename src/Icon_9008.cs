/*
 * Lets one card be bought with coins, sold back for the same Price, and selected as the active
 * card, saving every change to PlayerPrefs at once.
 */
using System;
using UnityEngine;
[Serializable]
public class Icon_9008 : MonoBehaviour
{
	/// <summary>
	/// Shared by all instances: 1 once bought, 0 otherwise.
	/// </summary>
	[NonSerialized]
	public static int cw;
	public GameObject Icon_9008_1;
	public int Price;
	public GameObject NoEnoughCoins;

	// Use this for initialization
	public virtual void Start ()
	{
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		// Only ever turns the marker on; Sell hides it itself.
		if (cw == 1) {
			Icon_9008_1.SetActive (true);
		}
	}
	
	public virtual void Buy ()
	{
		if (cw == 0) {
			if (Global.coins < Price)
				NoEnoughCoins.SetActive (true);
			if (Global.coins >= Price) {
				Global.coins -= Price;
				PlayerPrefs.SetInt ("coins", Global.coins);
				cw = 1;
				PlayerPrefs.SetInt ("Icon_9008", cw);
				Icon_9008_1.SetActive (true);
			}
		}
	}

	public virtual void Select ()
	{
		PlayerDatabase_0.ActiveCard = 9008;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}

	public virtual void Sell ()
	{
		if (cw == 1) {
			cw = 0;
			PlayerPrefs.SetInt ("Icon_9008", cw);
			Global.coins += Price;
			PlayerPrefs.SetInt ("coins", Global.coins);
			Icon_9008_1.SetActive (false);
			// Selling the active card also clears it and zeroes overall, so no unowned card stays
			// selected.
			if (PlayerDatabase_0.ActiveCard == 9008) {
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
