/*
 * Shop entry for card number 28. The static flag n (0 not owned, 1 owned) drives the two visible
 * states. Buy spends Price and Sell refunds it in full, and each writes coins and the flag to
 * PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class Argentina_27 : MonoBehaviour {
	public static int n;
	public GameObject Argentina_27_0;
	public GameObject Argentina_27_1;
	public int Price;
	public Text Price_int;
	public GameObject NoEnoughCoins;
	
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {
		Price_int.text = "" + Price;
		// An n that is neither 0 nor 1 leaves both objects untouched.
		if (n == 0)
		{
			Argentina_27_0.SetActive (true);
			Argentina_27_1.SetActive (false);
		}
		if (n == 1)
		{
			Argentina_27_0.SetActive (false);
			Argentina_27_1.SetActive (true);
		}
	}
	
	public void Buy () {
		if (n == 0)
		{
			// Exactly one of these branches runs: with too few coins, nothing is bought.
			if (Global.coins < Price)
				NoEnoughCoins.SetActive (true);
			
			if (Global.coins >= Price) {
				Global.coins -= Price;
				PlayerPrefs.SetInt ("coins", Global.coins);
				n = 1;
				PlayerPrefs.SetInt ("Argentina_27", n);
				Argentina_27_0.SetActive (false);
				Argentina_27_1.SetActive (true);
			}
		}
	}
	
	public void Select () {
		PlayerDatabase_0.ActiveCard = 28;
		PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
	}
	
	public void Sell () {
		if (n == 1)
		{
			n = 0;
			PlayerPrefs.SetInt ("Argentina_27", n);
			Global.coins += Price;
			PlayerPrefs.SetInt ("coins", Global.coins);
			Argentina_27_0.SetActive (true);
			Argentina_27_1.SetActive (false);
			// When card 28 was active, overall and ActiveCard fall to 0, so AI matches show
			// NoOverall.
			if (PlayerDatabase_0.ActiveCard == 28)
			{
				Global.overall = 0;
				PlayerPrefs.SetInt ("overall", Global.overall);
				PlayerDatabase_0.ActiveCard = 0;
				PlayerPrefs.SetInt ("ActiveCard", PlayerDatabase_0.ActiveCard);
			}
		}
	}
}
