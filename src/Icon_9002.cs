/*
 * Buys, sells and selects one shop item paid in Global.coins. The static icon_9002 (0 unowned, 1
 * owned) is shared by every instance and saved under "Icon_9002". Buy and Sell move Price between
 * the balance and the item and save both; Select makes 9002 the active card.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Icon_9002 : MonoBehaviour {
	static public int icon_9002;
	
	public GameObject Icon_9002_1;
	
	public int Price;

	public GameObject NoEnoughCoins;
	

	public virtual void Start () {
		
    }
	
	public virtual void Update () {
		
		// Update only ever shows Icon_9002_1, so hiding it again is left to Sell.
		if (icon_9002==1)
            Icon_9002_1.SetActive(true);
		
	}

	
	public virtual void Buy () {
		
		if (icon_9002==0){
			
			if (Global.coins<Price)
				NoEnoughCoins.SetActive(true);
				
			// With coins 500 and Price 300 the balance becomes 200; with coins 299 only
			// NoEnoughCoins appears.
			if (Global.coins>=Price){
				Global.coins-=Price;
				PlayerPrefs.SetInt("coins", Global.coins);
				
				icon_9002=1;
				PlayerPrefs.SetInt("Icon_9002", icon_9002);
				
                Icon_9002_1.SetActive(true);
			}
			
		}
		
	}
	
	public virtual void Select () {
	
		PlayerDatabase_0.ActiveCard=9002;
		PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	
	public virtual void Sell () {
		
		if (icon_9002==1){
			
				icon_9002=0;
				PlayerPrefs.SetInt("Icon_9002", icon_9002);
				
			Global.coins+=Price;
			PlayerPrefs.SetInt("coins", Global.coins);			
			
			Icon_9002_1.SetActive(false);
				
			
			// Selling the active card also resets overall and ActiveCard to 0.
			if (PlayerDatabase_0.ActiveCard==9002){
				Global.overall=0;
				PlayerPrefs.SetInt("overall", Global.overall);
				
				PlayerDatabase_0.ActiveCard=0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}	
				
		}
		
	}
	
}
