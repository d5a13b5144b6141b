/*
 * Handles one saved free pack, flagged 1 or 0 in PlayerPrefs under "freepack_0". Update shows or
 * hides the pack object from that flag each frame, Get and Remove set it, and Open clears it and
 * then draws one of 7 cards from a roll of 1 to 12. Some cards cover several roll values, which
 * makes them more likely.
 */
using UnityEngine;

public class FreePack_0 : MonoBehaviour {
	public int RandomNumbers;
	public bool Own_RandomNumber;
	static public int freepack_0;
	public GameObject freepack_0_Object; 
	public GameObject freepack_0_GiveHide;
	public GameObject poland_0;				
	public GameObject poland_0_Add;
	public GameObject poland_2;
	public GameObject poland_2_Add;
	public GameObject germany_8;
	public GameObject germany_8_Add;
	public GameObject germany_11;
	public GameObject germany_11_Add;
	public GameObject argentina_24;
	public GameObject argentina_24_Add;
	public GameObject portugal_41;
	public GameObject portugal_41_Add;
	public GameObject spain_16;
	public GameObject spain_16_Add;

	/// <summary>
	/// A missing key reads as 0, so the pack stays hidden until Get saves 1.
	/// </summary>
	public virtual void  Update (){
		freepack_0 = PlayerPrefs.GetInt ("freepack_0");	
			
		if (freepack_0 == 1)	
			freepack_0_Object.SetActive (true);
		else
			freepack_0_Object.SetActive (false);
	}
	
	public virtual void  Get (){
		freepack_0 = 1;
		PlayerPrefs.SetInt ("freepack_0", freepack_0);
		freepack_0_Object.SetActive (true);
		freepack_0_GiveHide.SetActive (false);
	}
	
	public virtual void  Remove (){
		freepack_0 = 0;
		PlayerPrefs.SetInt ("freepack_0", freepack_0);
		freepack_0_Object.SetActive (false);
	}
	
	public virtual void  Open (){
		var yes = true;
		// Cleared before the roll so the next Update hides the pack object, even when a preset
		// RandomNumbers such as 0 or 13 falls in no range.
		freepack_0 = 0; 
		PlayerPrefs.SetInt ("freepack_0", freepack_0);
		
		if (Own_RandomNumber == yes)
			RandomNumbers = RandomNumbers;
		else
			RandomNumbers = UnityEngine.Random.Range (1, 13);
			
		//************** Poland Cards **************	
		if (RandomNumbers > 0 && RandomNumbers <= 3) {
			poland_0.SetActive (true);
			if (Poland_0.poland_0 == 0)
				poland_0_Add.SetActive (true);
		}
		
		if (RandomNumbers > 3 && RandomNumbers <= 6) {
			poland_2.SetActive (true);
			if (Poland_2.poland_2 == 0)
				poland_2_Add.SetActive (true);
		}
		//*******************************************	
		//************* Germany Cards ***************						
		if (RandomNumbers > 6 && RandomNumbers <= 8) {
			germany_8.SetActive (true);
			if (Germany_8.germany_8 == 0)
				germany_8_Add.SetActive (true);
		}
		
		if (RandomNumbers == 9) {
			germany_11.SetActive (true);
			if (Germany_11.germany_11 == 0)
				germany_11_Add.SetActive (true);
		}
		//*******************************************
		//************** Spain Cards ****************	
		if (RandomNumbers == 10) {
			spain_16.SetActive (true);
			if (Spain_16.spain_16 == 0)
				spain_16_Add.SetActive (true);
		}
		//*******************************************
		//************* Argentina Cards *************		
		if (RandomNumbers == 11) {
			argentina_24.SetActive (true);
			if (Argentina_24.k == 0)
				argentina_24_Add.SetActive (true);
		}
		//*******************************************
		//*********** Portugal Cards ****************			
		if (RandomNumbers == 12) {
			portugal_41.SetActive (true);
			if (Portugal_41.bz == 0)
				portugal_41_Add.SetActive (true);
		}
		//*******************************************
	}
}
