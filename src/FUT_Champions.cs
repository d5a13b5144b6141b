/*
 * Plays champion matches by tier against Global.overall, paying coins and Rank_System.experience
 * on a win. It also opens a second stage once experience reaches 45000. Draws and losses award
 * nothing and save nothing.
 */
using UnityEngine;

public class FUT_Champions : MonoBehaviour {

	public GameObject FUTChampions_0_Stage_1;
	public GameObject FUTChampions_0_Stage_2;

	public GameObject NoOverall;

	public GameObject WinBronze;
	public GameObject WinSilver;
	public GameObject WinGold;
	public GameObject Draw;
	public GameObject Lose;
	public GameObject WinElite;

	public GameObject NoAccess;

	void Update (){
		// Reloaded every frame, so a value saved elsewhere takes effect at once; once a value is
		// saved, a change not yet saved to PlayerPrefs is overwritten.
		Rank_System.experience = PlayerPrefs.GetInt("experience", Rank_System.experience);
	}
			//--BRONZE AI SCRIPT--//
			public void Play_AI_Bronze () {
				// With no zero check here, an overall of 0 or less also counts as a loss. A win
				// from 76 gives 2 coins and 2 experience.
				if (Global.overall <= 74)
					Lose.SetActive (true);

				if (Global.overall == 75)
					Draw.SetActive (true);

				// Experience is saved right after it is added, so the reload in Update reads back
				// the new total.
				if (Global.overall >= 76) {
					WinBronze.SetActive (true);
					Global.coins += 2;
					PlayerPrefs.SetInt ("coins", Global.coins);
					Rank_System.experience += 2;
					PlayerPrefs.SetInt ("experience", Rank_System.experience);
					}
			
		}

			
			//--SILVER AI SCRIPT--//
			public void Play_AI_Silver () {
				if (Global.overall <= 84)
					Lose.SetActive (true);


				if (Global.overall == 85)
					Draw.SetActive (true);


				// A win from 86 gives 5 coins and 4 experience; 85 draws.
				if (Global.overall >= 86) {
					WinSilver.SetActive (true);
					Global.coins += 5;
					PlayerPrefs.SetInt ("coins", Global.coins);
					Rank_System.experience += 4;
					PlayerPrefs.SetInt ("experience", Rank_System.experience);
					}
				
			}
			
			
			//--GOLD AI SCRIPT--//
			public void Play_AI_Gold () {
				if (Global.overall <= 91)
					Lose.SetActive (true);

				if (Global.overall == 92)
					Draw.SetActive (true);

				// A win from 93 gives 10 coins and 10 experience, so 4500 Gold wins alone reach
				// the 45000 unlock.
				if (Global.overall >= 93) {
					WinGold.SetActive (true);
					Global.coins += 10;
					PlayerPrefs.SetInt ("coins", Global.coins);
					Rank_System.experience += 10;
					PlayerPrefs.SetInt ("experience", Rank_System.experience);
					}
				
			}
			
			
			//--ELITE UNLOCK SCRIPT--//
			public void Elite_1_Open () {
				// Below 45000 only NoAccess shows; at or above, stage 1 is hidden and stage 2
				// shown. Experience is checked, not spent.
				if (Rank_System.experience < 45000)
					NoAccess.SetActive (true);


				if (Rank_System.experience >= 45000) {
					FUTChampions_0_Stage_1.SetActive (false);
					FUTChampions_0_Stage_2.SetActive (true);
					}

			}
			//--ELITE AI SCRIPT--//
			public void Elite_Play () {
				// The Elite loss bound is 92, one above Gold's, with the draw at 93.
				if (Global.overall <= 92)
					Lose.SetActive (true);

				if (Global.overall == 93)
					Draw.SetActive (true);
				
				// A win from 94 also adds 10 futpoints, and each of the three values is saved
				// right after it changes.
				if (Global.overall >= 94) {
					WinElite.SetActive (true);
					Global.coins += 200;
					PlayerPrefs.SetInt ("coins", Global.coins);
					Global.futpoints += 10;
					PlayerPrefs.SetInt ("futpoints", Global.futpoints);
					Rank_System.experience  += 50;
					PlayerPrefs.SetInt ("experience", Rank_System.experience);
					}
				
			}
}
