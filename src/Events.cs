/*
 * Two special matches compare Global.overall with a fixed threshold. A win pays and saves coins;
 * unlike AI, neither match changes any win, draw or loss count.
 */
using UnityEngine;

public class Events : MonoBehaviour {
	public GameObject drawAlert;
	public GameObject loseAlert;
	public GameObject Event_0_0;
	public GameObject Halloween_1_1;
	public GameObject NoOverall;
	
	public void Event_0 () {
		if (Global.overall == 0)
			NoOverall.SetActive(true);
		
		if (Global.overall >= 1)
		{
			// A win needs 91 or more and pays 50 coins; 90 draws and 89 or less loses.
			if (Global.overall >= 91) {
				Global.coins += 50;
				PlayerPrefs.SetInt ("coins", Global.coins);
				Event_0_0.SetActive (true);
				}
			if (Global.overall == 90)
				drawAlert.SetActive (true);
			
			if (Global.overall <= 89)
				loseAlert.SetActive (true);
		}
	}

	public void Halloween_Play () {
		if (Global.overall == 0)
			NoOverall.SetActive(true);
		
		if (Global.overall >= 1)
		{
			// A win from 82 pays 30 coins, 81 draws, and 80 or less loses.
			if (Global.overall >= 82) {
				Global.coins += 30;
				PlayerPrefs.SetInt ("coins", Global.coins);
				Halloween_1_1.SetActive (true);
			}
			if (Global.overall == 81)
				drawAlert.SetActive (true);
			
			if (Global.overall <= 80)
				loseAlert.SetActive (true);
		}
	}
}
