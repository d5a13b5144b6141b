/*
 * Sells one card pack for either 3500 of Global.coins or 100 of Global.futpoints. The lowered
 * balance is saved to PlayerPrefs, then Open rolls once and activates the one card object whose
 * branch matches the roll. Every card is paired with an _Add object, which is also shown when the
 * static counter in that card's own class reads 0. All card and notice objects are inspector
 * references, and nothing here deactivates them again, so they stay active after a purchase.
 */
using UnityEngine;

public class BronzePack : MonoBehaviour {
	/// <summary>
	/// Shown by both buy methods when the balance falls short, so the same object serves a coin
	/// shortfall and a FUT point shortfall.
	/// </summary>
	public GameObject NoEnoughCoins;
	/// <summary>
	/// Holds the roll from the latest Open call and keeps it afterwards; Open overwrites it on
	/// every call.
	/// </summary>
	public int RandomNumbers;
	/// <summary>
	/// Each card field has a matching _Add field. Open activates the card, and activates the _Add
	/// object only when the card class's static counter is 0.
	/// </summary>
	public GameObject poland_0;				
	public GameObject poland_0_Add;
	public GameObject poland_1;				
	public GameObject poland_1_Add;
	public GameObject germany_8;
	public GameObject germany_8_Add;
	public GameObject germany_9;
	public GameObject germany_9_Add;
	public GameObject spain_16;
	public GameObject spain_16_Add;
	public GameObject spain_17;
	public GameObject spain_17_Add;
	public GameObject argentina_24;
	public GameObject argentina_24_Add;
	public GameObject argentina_25;
	public GameObject argentina_25_Add;
	public GameObject england_32;
	public GameObject england_32_Add;
	public GameObject england_33;
	public GameObject england_33_Add;
	public GameObject england_34;
	public GameObject england_34_Add;
	public GameObject portugal_40;
	public GameObject portugal_40_Add;
	public GameObject portugal_41;
	public GameObject portugal_41_Add;
	public GameObject italy_48;
	public GameObject italy_48_Add;
	public GameObject italy_49;
	public GameObject italy_49_Add;
	public GameObject netherlands_56;
	public GameObject netherlands_56_Add;
	public GameObject netherlands_57;
	public GameObject netherlands_57_Add;
	public GameObject belgium_64;
	public GameObject belgium_64_Add;
	public GameObject belgium_65;
	public GameObject belgium_65_Add;
	public GameObject brazil_72;
	public GameObject brazil_72_Add;
	public GameObject brazil_73;
	public GameObject brazil_73_Add;
	public GameObject france_80;
	public GameObject france_80_Add;
	public GameObject france_81;
	public GameObject france_81_Add;
	public GameObject colombia_88;
	public GameObject colombia_88_Add;
	public GameObject colombia_89;
	public GameObject colombia_89_Add;


	/// <summary>
	/// Charges 3500 coins and opens the pack. The two ifs are complementary, so exactly one runs.
	/// With 3400 coins only the notice appears and nothing is spent. With 5000 coins the balance
	/// drops to 1500 and is stored under the "coins" key so it survives a restart, then Open rolls
	/// a card. At exactly 3500 the purchase goes through and leaves 0.
	/// </summary>
	public virtual void  BuyByCoins (){
		if (Global.coins < 3500)
			NoEnoughCoins.SetActive (true);
						
		if (Global.coins >= 3500) {
			Global.coins -= 3500;
			PlayerPrefs.SetInt ("coins", Global.coins);
			Open ();
		}
	}
		
	/// <summary>
	/// Same flow as BuyByCoins with a price of 100 FUT points, stored under the "futpoints" key.
	/// With 250 points the balance becomes 150 before Open runs, while 99 points only shows
	/// NoEnoughCoins.
	/// </summary>
	public virtual void  BuyByFUTPoints (){
		if (Global.futpoints < 100)
			NoEnoughCoins.SetActive (true);
			
		if (Global.futpoints >= 100) {
			Global.futpoints -= 100;
			PlayerPrefs.SetInt ("futpoints", Global.futpoints);
			Open ();
		}	
	}
	
	/// <summary>
	/// Open charges nothing itself; both buy methods pay before calling it. Every branch is tested
	/// against one roll, and since the branch values 1 to 25 are all distinct, each call activates
	/// exactly one card and at most one _Add object.
	/// </summary>
	public virtual void  Open (){			
		// Random.Range with int arguments excludes the upper bound, so this yields 1 to 25, one
		// value for each card below, each 1 roll in 25.
		RandomNumbers = UnityEngine.Random.Range (1, 26);
		//************** Poland Cards **************	
		if (RandomNumbers == 1) {
			poland_0.SetActive (true);
			if (Poland_0.poland_0 == 0)
				poland_0_Add.SetActive (true);
		}
		
		if (RandomNumbers == 2) {
			poland_1.SetActive (true);
			if (Poland_1.poland_1 == 0)
				poland_1_Add.SetActive (true);
		}
		//*******************************************	
		//************* Germany Cards ***************						
		if (RandomNumbers == 3) {
			germany_8.SetActive (true);
			if (Germany_8.germany_8 == 0)
				germany_8_Add.SetActive (true);
		}
		
		if (RandomNumbers == 4) {
			germany_9.SetActive (true);
			if (Germany_9.germany_9 == 0)
				germany_9_Add.SetActive (true);
		}
		//*******************************************
		//************* Spain Cards *****************	
		if (RandomNumbers == 5) {
			spain_16.SetActive (true);
			if (Spain_16.spain_16 == 0)
				spain_16_Add.SetActive (true);
		}
		
		if (RandomNumbers == 6) {
			spain_17.SetActive (true);
			if (Spain_17.spain_17 == 0)
				spain_17_Add.SetActive (true);
		}
		//*******************************************			
		//************* Argentina Cards *************	
		if (RandomNumbers == 7) {
			argentina_24.SetActive (true);
			// The counter read for each card is a static field of that card's own class, whatever
			// its name. Adding a card therefore needs a new roll value, a card object, an _Add
			// object, that class's field, and a Random.Range upper bound one higher.
			if (Argentina_24.k == 0)
				argentina_24_Add.SetActive (true);
		}
		
		if (RandomNumbers == 8) {
			argentina_25.SetActive (true);
			if (Argentina_25.l == 0)
				argentina_25_Add.SetActive (true);
		}
		//*******************************************
		//************** England Cards **************	
		if (RandomNumbers == 9) {
			england_32.SetActive (true);
			if (England_32.aq == 0)
				england_32_Add.SetActive (true);
		}
		
		if (RandomNumbers == 10) {
			england_33.SetActive (true);
			if (England_33.ar == 0)
				england_33_Add.SetActive (true);
		}
		
		if (RandomNumbers == 11) {
			england_34.SetActive (true);
			if (England_34.at == 0)
				england_34_Add.SetActive (true);
		}
		//*******************************************
		//*********** Portugal Cards ****************	
		if (RandomNumbers == 12) {
			portugal_40.SetActive (true);
			if (Portugal_40.bx == 0)
				portugal_40_Add.SetActive (true);
		}
		
		if (RandomNumbers == 13) {
			portugal_41.SetActive (true);
			if (Portugal_41.bz == 0)
				portugal_41_Add.SetActive (true);
		}
		//*******************************************
		//************* Italy Cards *****************
		if (RandomNumbers == 14) {
			italy_48.SetActive (true);
			if (Italy_48.bh == 0)
				italy_48_Add.SetActive (true);
		}
			
		if (RandomNumbers == 15) {
			italy_49.SetActive (true);
			if (Italy_49.bi == 0)
				italy_49_Add.SetActive (true);
		}
		//******************************************
		
		//************* Netherlands Cards **********
		if (RandomNumbers == 16) {
			netherlands_56.SetActive (true);
			if (Netherlands_56.bp == 0)
				netherlands_56_Add.SetActive (true);
		}
			
		if (RandomNumbers == 17) {
			netherlands_57.SetActive (true);
			if (Netherlands_57.bq == 0)
				netherlands_57_Add.SetActive (true);
		}
		//*****************************************
		
		//************* Belgium Cards **********
		if (RandomNumbers == 18) {
			belgium_64.SetActive (true);
			if (Belgium_64.s == 0)
				belgium_64_Add.SetActive (true);
		}
			
		if (RandomNumbers == 19) {
			belgium_65.SetActive (true);
			if (Belgium_65.t == 0)
				belgium_65_Add.SetActive (true);
		}
		//*****************************************
		
		//************* Brazil Cards **********
		if (RandomNumbers == 20) {
			brazil_72.SetActive (true);
			if (Brazil_72.aa == 0)
				brazil_72_Add.SetActive (true);
		}
			
		if (RandomNumbers == 21) {
			brazil_73.SetActive (true);
			if (Brazil_73.ab == 0)
				brazil_73_Add.SetActive (true);
		}
		//*****************************************
		
		//************* France Cards **********
		if (RandomNumbers == 22) {
			france_80.SetActive (true);
			if (France_80.az == 0)
				france_80_Add.SetActive (true);
		}
			
		if (RandomNumbers == 23) {
			france_81.SetActive (true);
			if (France_81.ba == 0)
				france_81_Add.SetActive (true);
		}
		//*****************************************
		
		//************* Colombia Cards **********
		if (RandomNumbers == 24) {
			colombia_88.SetActive (true);
			if (Colombia_88.ai == 0)
				colombia_88_Add.SetActive (true);
		}
			
		// 25 is the highest value the roll can produce, so this is the last reachable branch; a
		// branch for 26 would never run unless the 26 in Random.Range is raised as well.
		if (RandomNumbers == 25) {
			colombia_89.SetActive (true);
			if (Colombia_89.aj == 0)
				colombia_89_Add.SetActive (true);
		}
		//*****************************************
	}	
}
