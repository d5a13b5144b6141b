/*
 * Buys, sells and selects one shop item. The static hero_2 (0 unowned, 1 owned) is shared by every
 * instance and saved under "Hero_2". Buy spends a fixed 400 Global.futpoints and Sell pays Price
 * into Global.coins; Select makes 6302 the active card.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Hero_2 : MonoBehaviour {
	static public int hero_2;
	
	public GameObject Hero_2_1;
	
	public int Price;

	public GameObject NoEnoughCoins;
	

	public virtual void Start () {
		
    }
	
	public virtual void Update () {
		
		// Update only ever shows Hero_2_1, so hiding it again is left to Sell.
		if (hero_2==1)
            Hero_2_1.SetActive(true);
		
	}

	
	public virtual void Buy () {
		
		if (hero_2==0){
			
			// The cost here is the literal 400, so changing Price alters only what Sell pays back.
			if (Global.futpoints<400)
				NoEnoughCoins.SetActive(true);
				
			if (Global.futpoints>=400){
				Global.futpoints-=400;
				PlayerPrefs.SetInt("futpoints", Global.futpoints);
				
				hero_2=1;
				PlayerPrefs.SetInt("Hero_2", hero_2);
				
                Hero_2_1.SetActive(true);
			}
			
		}
		
	}
	
	public virtual void Select () {
	
		PlayerDatabase_0.ActiveCard=6302;
		PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	
	public virtual void Sell () {
		
		if (hero_2==1){
			
				hero_2=0;
				PlayerPrefs.SetInt("Hero_2", hero_2);
				
			Global.coins+=Price;
			PlayerPrefs.SetInt("coins", Global.coins);			
			
			Hero_2_1.SetActive(false);
				
			
			// Selling the active card also resets overall and ActiveCard to 0.
			if (PlayerDatabase_0.ActiveCard==6302){
				Global.overall=0;
				PlayerPrefs.SetInt("overall", Global.overall);
				
				PlayerDatabase_0.ActiveCard=0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}	
				
		}
		
	}
	
}
