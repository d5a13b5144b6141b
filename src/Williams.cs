/*
 * Handles one card that is bought with Global.futpoints at a fixed cost of 100 and tracked by the
 * static flag Williams_0, which every instance shares. Buy saves futpoints and the flag to
 * PlayerPrefs, Select stores 10028 as the active card, and Sell clears the flag and adds Price to
 * Global.coins.
 */
using UnityEngine;

[System.Serializable]
public class Williams : MonoBehaviour
{
	[System.NonSerialized]
	static public int Williams_0 = 0;
	public GameObject Williams_0_1;
	public int Price;
	public GameObject NoEnoughCoins;

	public virtual void Start () {

	}
	// Update is called once per frame
	public virtual void Update () {

		// Update only turns the owned object on; Sell is the one that hides it.
		if ( Williams_0 == 1 ) Williams_0_1.SetActive (true);
	}

	public virtual void Buy() {
		if( Williams_0 == 0 ) {
			// With 150 futpoints, Buy leaves 50; with 80, only the warning appears.
			if ( Global.futpoints < 100 ) NoEnoughCoins.SetActive ( true );
			if ( Global.futpoints >= 100 ) {
				Global.futpoints -= 100;
				PlayerPrefs.SetInt ( "futpoints", Global.futpoints ); 
				Williams_0 = 1;
				PlayerPrefs.SetInt ( "Williams_0", Williams_0 );
				Williams_0_1.SetActive ( true );
			}
		}
	}
	public virtual void Select() {
		PlayerDatabase_0.ActiveCard = 10028;
		PlayerPrefs.SetInt ( "ActiveCard", PlayerDatabase_0.ActiveCard );
	}
	public virtual void Sell() {
		if( Williams_0 == 1 ) {
			Williams_0 = 0;
			PlayerPrefs.SetInt ( "Williams_0", Williams_0 );
			Global.coins += Price;
			PlayerPrefs.SetInt ("coins", Global.coins); 
			Williams_0_1.SetActive ( false );
			// The selection and overall are cleared only if 10028 is the active ID.
			if ( PlayerDatabase_0.ActiveCard == 10028 ) {
				Global.overall = 0;
				PlayerPrefs.SetInt ("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}	
	}
}
