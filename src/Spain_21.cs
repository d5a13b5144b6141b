/*
 * Shop entry for one item paid in Global.coins. The static spain_21 (0 unowned, 1 owned) is shared
 * by every instance and saved under "spain_21". Each frame Update prints Price and shows
 * spain_21_0 when unowned or spain_21_1 when owned. Buy and Sell flip the flag, move Price between
 * the balance and the item, and switch the two objects at once. Select makes 22 the active card.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Spain_21 : MonoBehaviour {
	static public int spain_21;
	
	public GameObject spain_21_0;
	public GameObject spain_21_1;
	
	public int Price;
	public Text Price_int;
	
	public GameObject NoEnoughCoins;
	

	public virtual void Start () {
		
    }
	
	public virtual void Update () {
		
		// Adding the int to string.Empty turns it into text, so a Price of 250 shows as "250".
		Price_int.text = string.Empty + Price;
		
		if (spain_21==0){
            spain_21_0.SetActive(true);
			spain_21_1.SetActive(false);
		}
		
		// A flag other than 0 or 1 matches neither branch and leaves both objects as they were.
		if (spain_21==1){
			spain_21_0.SetActive(false);
			spain_21_1.SetActive(true);
		}
		
		
	}

	
	public virtual void Buy () {
		
		if (spain_21==0){
			
			if (Global.coins<Price)
				NoEnoughCoins.SetActive(true);
				
			if (Global.coins>=Price){
				Global.coins-=Price;
				PlayerPrefs.SetInt("coins", Global.coins);
				
				spain_21=1;
				PlayerPrefs.SetInt("spain_21", spain_21);
				
				spain_21_0.SetActive(false);
			    spain_21_1.SetActive(true);
			}
			
		}
		
	}
	
	public virtual void Select () {
	
		PlayerDatabase_0.ActiveCard=22;
		PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	
	public virtual void Sell () {
		
		if (spain_21==1){
			
				spain_21=0;
				PlayerPrefs.SetInt("spain_21", spain_21);
				
			Global.coins+=Price;
			PlayerPrefs.SetInt("coins", Global.coins);			
			
			spain_21_0.SetActive(true);
			spain_21_1.SetActive(false);
				
			
			// Selling while card 22 is active also resets overall and ActiveCard to 0.
			if (PlayerDatabase_0.ActiveCard==22){
				Global.overall=0;
				PlayerPrefs.SetInt("overall", Global.overall);
				
				PlayerDatabase_0.ActiveCard=0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}	
				
		}
		
	}
	
}
