/*
 * Buys, sells and selects one shop item. The static hero_0 (0 unowned, 1 owned) is shared by every
 * instance and saved under "Hero_0". Buy spends Price from Global.futpoints and Sell pays Price
 * into Global.coins; Select makes 6300 the active card.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Hero_0 : MonoBehaviour {
	static public int hero_0;
	
	public GameObject Hero_0_1;
	
	public int Price;

	public GameObject NoEnoughCoins;
	

	public virtual void Start () {
		
    }
	
	public virtual void Update () {
		
		// Update only ever shows Hero_0_1, so hiding it again is left to Sell.
		if (hero_0==1)
            Hero_0_1.SetActive(true);
		
	}

	
	public virtual void Buy () {
		
		if (hero_0==0){
			
			if (Global.futpoints<Price)
				NoEnoughCoins.SetActive(true);
				
			// With futpoints 500 and Price 300 the balance becomes 200 and is saved under
			// "futpoints".
			if (Global.futpoints>=Price){
				Global.futpoints-=Price;
				PlayerPrefs.SetInt("futpoints", Global.futpoints);
				
				hero_0=1;
				PlayerPrefs.SetInt("Hero_0", hero_0);
				
                Hero_0_1.SetActive(true);
			}
			
		}
		
	}
	
	public virtual void Select () {
	
		PlayerDatabase_0.ActiveCard=6300;
		PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	
	public virtual void Sell () {
		
		if (hero_0==1){
			
				hero_0=0;
				PlayerPrefs.SetInt("Hero_0", hero_0);
				
			Global.coins+=Price;
			PlayerPrefs.SetInt("coins", Global.coins);			
			
			Hero_0_1.SetActive(false);
				
			
			// Selling the active card also resets overall and ActiveCard to 0.
			if (PlayerDatabase_0.ActiveCard==6300){
				Global.overall=0;
				PlayerPrefs.SetInt("overall", Global.overall);
				
				PlayerDatabase_0.ActiveCard=0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}	
				
		}
		
	}
	
}
