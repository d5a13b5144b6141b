/*
 * Buys, sells and selects one shop item paid in Global.coins. The static halloween_1 (0 unowned, 1
 * owned) is shared by every instance and saved under "Halloween_1". Buy and Sell move Price
 * between the balance and the item and save both; Select makes 56101 the active card.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Halloween_1 : MonoBehaviour {
	static public int halloween_1;
	
	public GameObject Halloween_1_1;
	
	public int Price;

	public GameObject NoEnoughCoins;
	

	public virtual void Start () {
		
    }
	
	public virtual void Update () {
		
		// Update only ever shows Halloween_1_1, so hiding it again is left to Sell.
		if (halloween_1==1)
            Halloween_1_1.SetActive(true);
		
	}

	
	public virtual void Buy () {
		
		if (halloween_1==0){
			
			if (Global.coins<Price)
				NoEnoughCoins.SetActive(true);
				
			// With coins 500 and Price 300 the balance becomes 200; with coins 299 only
			// NoEnoughCoins is shown.
			if (Global.coins>=Price){
				Global.coins-=Price;
				PlayerPrefs.SetInt("coins", Global.coins);
				
				halloween_1=1;
				PlayerPrefs.SetInt("Halloween_1", halloween_1);
				
                Halloween_1_1.SetActive(true);
			}
			
		}
		
	}
	
	public virtual void Select () {
	
		PlayerDatabase_0.ActiveCard=56101;
		PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	
	public virtual void Sell () {
		
		if (halloween_1==1){
			
				halloween_1=0;
				PlayerPrefs.SetInt("Halloween_1", halloween_1);
				
			Global.coins+=Price;
			PlayerPrefs.SetInt("coins", Global.coins);			
			
			Halloween_1_1.SetActive(false);
				
			
			// Selling the card that is currently active also resets overall and ActiveCard to 0.
			if (PlayerDatabase_0.ActiveCard==56101){
				Global.overall=0;
				PlayerPrefs.SetInt("overall", Global.overall);
				
				PlayerDatabase_0.ActiveCard=0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}	
				
		}
		
	}
	
}
