/*
 * Buys, sells and selects one shop item. The static Hunter_0 (0 unowned, 1 owned) is shared by
 * every instance and saved under "Hunter_0". Buy spends a fixed 100 Global.futpoints and Sell pays
 * Price into Global.coins; Select makes 10027 the active card.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Hunter : MonoBehaviour {
	static public int Hunter_0;
	
	public GameObject Hunter_0_1;
	
	public int Price;

	public GameObject NoEnoughCoins;
	

	public virtual void Start () {
		
    }
	
	public virtual void Update () {
		
		
		// Update only ever shows Hunter_0_1, so hiding it again is left to Sell.
		if (Hunter_0==1)
            Hunter_0_1.SetActive(true);
		
	}

	
	public virtual void Buy () {
		
		if (Hunter_0==0){
			
			// The cost is the literal 100, not Price; with futpoints 150 the balance becomes 50.
			if (Global.futpoints<100)
				NoEnoughCoins.SetActive(true);
				
			if (Global.futpoints>=100){
				Global.futpoints-=100;
				PlayerPrefs.SetInt("futpoints", Global.futpoints);
				
				Hunter_0=1;
				PlayerPrefs.SetInt("Hunter_0", Hunter_0);
				
                Hunter_0_1.SetActive(true);
			}
			
		}
		
	}
	
	public virtual void Select () {
	
		PlayerDatabase_0.ActiveCard=10027;
		PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
	
	}
	
	
	public virtual void Sell () {
		
		if (Hunter_0==1){
			
				Hunter_0=0;
				PlayerPrefs.SetInt("Hunter_0", Hunter_0);
				
			Global.coins+=Price;
			PlayerPrefs.SetInt("coins", Global.coins);			
			
			Hunter_0_1.SetActive(false);
				
			
			// Selling the active card also resets overall and ActiveCard to 0.
			if (PlayerDatabase_0.ActiveCard==10027){
				Global.overall=0;
				PlayerPrefs.SetInt("overall", Global.overall);
				
				PlayerDatabase_0.ActiveCard=0;
				PlayerPrefs.SetInt("ActiveCard", PlayerDatabase_0.ActiveCard);
			}	
				
		}
		
	}
	
}
