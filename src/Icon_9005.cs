/*
 * Lets one card be bought for 400 futpoints, sold for Price in coins, and selected as the active
 * card, saving every change to PlayerPrefs at once.
 */
using System;
using UnityEngine;
[Serializable]
public class Icon_9005 : MonoBehaviour
{
	/// <summary>
	/// Shared by all instances: 1 once bought, 0 otherwise.
	/// </summary>
	[NonSerialized]
	public static int ct;
	public GameObject Icon_9005_1;
	public int Price;
	public GameObject NoEnoughCoins;

	// Use this for initialization
	public virtual void Start ()
	{
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (ct == 1) {
			Icon_9005_1.SetActive (true);
		}
	}
	
	public virtual void Buy ()
	{
		if (ct == 0) {
			if (Global.futpoints < 400)
				NoEnoughCoins.SetActive (true);
			// The cost is a fixed 400 rather than Price; with 450 futpoints, 50 remain.
			if (Global.futpoints >= 400) {
				Global.futpoints -= 400;
				PlayerPrefs.SetInt ("futpoints", Global.futpoints);
				ct = 1;
				PlayerPrefs.SetInt ("Icon_9005", ct);
				Icon_9005_1.SetActive (true);
			}
		}
	}

	public virtual void Select ()
	{
		PlayerDatabase_0.ActiveCard = 9005;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}

	public virtual void Sell ()
	{
		if (ct == 1) {
			ct = 0;
			PlayerPrefs.SetInt ("Icon_9005", ct);
			Global.coins += Price;
			PlayerPrefs.SetInt ("coins", Global.coins);
			Icon_9005_1.SetActive (false);
			// Selling the active card also clears it and zeroes overall, so no sold card stays
			// selected.
			if (PlayerDatabase_0.ActiveCard == 9005) {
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
