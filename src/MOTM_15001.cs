/*
 * Lets one card be bought for Price in futpoints, sold for Price in coins, and selected as the
 * active card, saving every change to PlayerPrefs.
 */
using System;
using UnityEngine;
[Serializable]
public class MOTM_15001 : MonoBehaviour
{
	/// <summary>
	/// Shared by all instances: 1 once bought, 0 otherwise.
	/// </summary>
	[NonSerialized]
	public static int cx;
	public GameObject MOTM_15001_1;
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
		if (cx == 1) {
			MOTM_15001_1.SetActive (true);
		}
	}
	
	public virtual void Buy ()
	{
		if (cx == 0) {
			if (Global.futpoints < Price)
				NoEnoughCoins.SetActive (true);
			// Futpoints are unchanged since the check above, so only one branch runs.
			if (Global.futpoints >= Price) {
				Global.futpoints -= Price;
				PlayerPrefs.SetInt ("futpoints", Global.futpoints);
				cx = 1;
				PlayerPrefs.SetInt ("MOTM_15001", cx);
				MOTM_15001_1.SetActive (true);
			}
		}
	}

	public virtual void Select ()
	{
		PlayerDatabase_0.ActiveCard = 15001;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}

	public virtual void Sell ()
	{
		if (cx == 1) {
			cx = 0;
			PlayerPrefs.SetInt ("MOTM_15001", cx);
			Global.coins += Price;
			PlayerPrefs.SetInt ("coins", Global.coins);
			MOTM_15001_1.SetActive (false);
			// Selling the active card also clears it and zeroes overall.
			if (PlayerDatabase_0.ActiveCard == 15001) {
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
