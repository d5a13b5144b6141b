/*
 * Manages one stored FUT Champions pack, whose presence is saved in PlayerPrefs under
 * "FUTChampions_0" as 1 or 0 and mirrored in the static ex. Update reads that key every frame and
 * shows or hides the pack object to match. Get grants the pack, Remove takes it away, and Open
 * consumes it before revealing one of 24 TOTW cards. Each card has an _Add object that is also
 * shown when the card class's static counter is 0.
 */
using UnityEngine;

public class FUTChampions_0 : MonoBehaviour {
	/// <summary>
	/// Roll used by Open. When Own_RandomNumber is true, Open keeps the value already stored here
	/// instead of rolling, so a fixed card can be chosen.
	/// </summary>
	public int RandomNumbers;
	public bool Own_RandomNumber;
	/// <summary>
	/// Static, so every instance shares one value. Update overwrites it from PlayerPrefs each
	/// frame, so a value set any other way lasts at most one frame unless it is also saved.
	/// </summary>
	static public int ex;
	public GameObject FUTChampions_0_Object; 
	public GameObject FUTChampions_0_GiveHide;
	[Header ("TOTW")]		
	public GameObject totw_1;				
	public GameObject totw_1_Add;
	
	public GameObject totw_2;
	public GameObject totw_2_Add;
	
	public GameObject totw_3;
	public GameObject totw_3_Add;
	
	public GameObject totw_4;
	public GameObject totw_4_Add;
	
	public GameObject totw_5;
	public GameObject totw_5_Add;
	
	public GameObject totw_6;
	public GameObject totw_6_Add;
	
	public GameObject totw_7;
	public GameObject totw_7_Add;
	
	public GameObject totw_8;							
	public GameObject totw_8_Add;
	
	public GameObject totw_9;
	public GameObject totw_9_Add;
	
	public GameObject totw_10;
	public GameObject totw_10_Add;
	
	public GameObject totw_11;
	public GameObject totw_11_Add;
	
	public GameObject totw_12;
	public GameObject totw_12_Add;
	
	public GameObject totw_13;
	public GameObject totw_13_Add;
	
	public GameObject totw_14;						
	public GameObject totw_14_Add;
	
	public GameObject totw_15;
	public GameObject totw_15_Add;
	
	public GameObject totw_16;
	public GameObject totw_16_Add;
	
	public GameObject totw_17;
	public GameObject totw_17_Add;
	
	public GameObject totw_18;
	public GameObject totw_18_Add;
	
	public GameObject totw_19;
	public GameObject totw_19_Add;
	
	public GameObject totw_20;
	public GameObject totw_20_Add;
	
	public GameObject totw_21;
	public GameObject totw_21_Add;
	
	public GameObject totw_22;
	public GameObject totw_22_Add;
	
	public GameObject totw_23;
	public GameObject totw_23_Add;
	
	public GameObject totw_24;
	public GameObject totw_24_Add;
	
	/// <summary>
	/// Polls PlayerPrefs instead of caching, so changes from Get, Remove, Open or any other writer
	/// of the key appear within one frame. A missing key reads as 0, so the pack starts hidden.
	/// </summary>
	public virtual void  Update (){
		ex = PlayerPrefs.GetInt ("FUTChampions_0");	
			
		if (ex == 1)	
			FUTChampions_0_Object.SetActive (true);
		else
			FUTChampions_0_Object.SetActive (false);
	}
	
	/// <summary>
	/// Saves 1 and shows the pack at once, without waiting for Update. It also hides the GiveHide
	/// object, which neither Remove nor Open activates again.
	/// </summary>
	public virtual void  Get (){
		ex = 1;
		PlayerPrefs.SetInt ("FUTChampions_0", ex);
		FUTChampions_0_Object.SetActive (true);
		FUTChampions_0_GiveHide.SetActive (false);
	}
	
	public virtual void  Remove (){
		ex = 0;
		PlayerPrefs.SetInt ("FUTChampions_0", ex);
		FUTChampions_0_Object.SetActive (false);
	}
	
	/// <summary>
	/// The key is cleared before the card is chosen, so the pack is used up on every call,
	/// including a call whose roll matches no branch; the next Update then hides the pack object.
	/// </summary>
	public virtual void  Open (){
		var yes = true;
		ex = 0; 
		PlayerPrefs.SetInt ("FUTChampions_0", ex);
		
		// A preset value outside 1 to 24, such as 0 or 25, matches no branch below and reveals no
		// card.
		if (Own_RandomNumber == yes)
			RandomNumbers = RandomNumbers;
		else
			RandomNumbers = UnityEngine.Random.Range (1, 25);
			
		//************** TOTW Cards **************	
		if (RandomNumbers == 1) {
			totw_1.SetActive (true);
			if (TOTW_1.dr == 0)
				totw_1_Add.SetActive (true);
		}
		
		if (RandomNumbers == 2) {
			totw_2.SetActive (true);
			if (TOTW_2.ds == 0)
				totw_2_Add.SetActive (true);
		}
		
		if (RandomNumbers == 3) {
			totw_3.SetActive (true);
			if (TOTW_3.dt == 0)
				totw_3_Add.SetActive (true);
		}
		
		if (RandomNumbers == 4) {
			totw_4.SetActive (true);
			if (TOTW_4.du == 0)
				totw_4_Add.SetActive (true);
		}
		
		if (RandomNumbers == 5) {
			totw_5.SetActive (true);
			if (TOTW_5.dv == 0)
				totw_5_Add.SetActive (true);
		}
		
		if (RandomNumbers == 6) {
			totw_6.SetActive (true);
			if (TOTW_6.dw == 0)
				totw_6_Add.SetActive (true);
		}
		
		if (RandomNumbers == 7) {
			totw_7.SetActive (true);
			if (TOTW_7.dx == 0)
				totw_7_Add.SetActive (true);
		}
		
		if (RandomNumbers == 8) {
			totw_8.SetActive (true);
			if (TOTW_8.dy == 0)
				totw_8_Add.SetActive (true);
		}
		
		if (RandomNumbers == 9) {
			totw_9.SetActive (true);
			// Counter names here do not follow card order (TOTW_9 reads ec, TOTW_10 reads dz), so
			// each branch has to be checked against its own class rather than a pattern.
			if (TOTW_9.ec == 0)
				totw_9_Add.SetActive (true);
		}
		
		if (RandomNumbers == 10) {
			totw_10.SetActive (true);
			if (TOTW_10.dz == 0)
				totw_10_Add.SetActive (true);
		}
		
		if (RandomNumbers == 11) {
			totw_11.SetActive (true);
			if (TOTW_11.ea == 0)
				totw_11_Add.SetActive (true);
		}
		
		if (RandomNumbers == 12) {
			totw_12.SetActive (true);
			if (TOTW_12.eb == 0)
				totw_12_Add.SetActive (true);
		}
		
		if (RandomNumbers == 13) {
			totw_13.SetActive (true);
			if (TOTW_13.ed == 0)
				totw_13_Add.SetActive (true);
		}
		
		if (RandomNumbers == 14) {
			totw_14.SetActive (true);
			if (TOTW_14.ee == 0)
				totw_14_Add.SetActive (true);
		}
		
		if (RandomNumbers == 15) {
			totw_15.SetActive (true);
			if (TOTW_15.ef == 0)
				totw_15_Add.SetActive (true);
		}
		
		if (RandomNumbers == 16) {
			totw_16.SetActive (true);
			if (TOTW_16.eg == 0)
				totw_16_Add.SetActive (true);
		}
		
		if (RandomNumbers == 17) {
			totw_17.SetActive (true);
			if (TOTW_17.eh == 0)
				totw_17_Add.SetActive (true);
		}
		
		if (RandomNumbers == 18) {
			totw_18.SetActive (true);
			if (TOTW_18.ei == 0)
				totw_18_Add.SetActive (true);
		}
		
		if (RandomNumbers == 19) {
			totw_19.SetActive (true);
			if (TOTW_19.ej == 0)
				totw_19_Add.SetActive (true);
		}
		
		if (RandomNumbers == 20) {
			totw_20.SetActive (true);
			if (TOTW_20.ek == 0)
				totw_20_Add.SetActive (true);
		}
		
		if (RandomNumbers == 21) {
			totw_21.SetActive (true);
			if (TOTW_21.el == 0)
				totw_21_Add.SetActive (true);
		}
		
		if (RandomNumbers == 22) {
			totw_22.SetActive (true);
			if (TOTW_22.em == 0)
				totw_22_Add.SetActive (true);
		}
		
		if (RandomNumbers == 23) {
			totw_23.SetActive (true);
			if (TOTW_23.en == 0)
				totw_23_Add.SetActive (true);
		}
			
		if (RandomNumbers == 24) {
			totw_24.SetActive (true);
			if (TOTW_24.eo == 0)
				totw_24_Add.SetActive (true);
		}
		//*******************************************	
	}
}
