/*
 * Buys, sells and selects one shop item paid in Global.coins. The static chapo_80001 (0 unowned, 1
 * owned) is shared by every instance and saved under "Chapo_80001". Buy and Sell move Price
 * between the balance and the item and save both; Select makes 80001 the active card.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Chapo_80001 : MonoBehaviour {
	static public int chapo_80001;
	
	public GameObject Chapo_80001_1;
	
	public int Price;

	public GameObject NoEnoughCoins;
	

	public virtual void Start () {
		
    }
	
	public virtual void Update () {
		
		// Update only ever shows Chapo_80001_1, so hiding it again is left to Sell.
		if (chapo_80001==1)
            Chapo_80001_1.SetActive(true);
		
	}

	
	public virtual void Buy () {
		
		if (chapo_80001==0){
			
			if (Global.coins<Price)
				NoEnoughCoins.SetActive(true);
				
			// With coins 500 and Price 300 the balance becomes 200; with coins 299 only
			// NoEnoughCoins is shown.
			if (Global.coins>=Price){
				Global.coins-=Price;
				PlayerPrefs.SetInt("coins", Global.coins);
				
				chapo_80001=1;
				PlayerPrefs.SetInt("Chapo_80001", chapo_80001);
				
                Chapo_80001_1.SetActive(true);
			}
			
		}
		
	}
	
	public virtual void Select () {
	
		PlayerDatabase_0.ActiveCard=80001;
		PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	
	public virtual void Sell () {
		
		if (chapo_80001==1){
			
				chapo_80001=0;
				PlayerPrefs.SetInt("Chapo_80001", chapo_80001);
				
			Global.coins+=Price;
			PlayerPrefs.SetInt("coins", Global.coins);			
			
			Chapo_80001_1.SetActive(false);
				
			
			// Selling the card that is currently active also resets overall and ActiveCard to 0.
			if (PlayerDatabase_0.ActiveCard==80001){
				Global.overall=0;
				PlayerPrefs.SetInt("overall", Global.overall);
				
				PlayerDatabase_0.ActiveCard=0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}	
				
		}
		
	}
	
}
