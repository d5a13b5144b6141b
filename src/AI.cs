/*
 * Plays a one-button match against each AI tier by comparing Global.overall with fixed thresholds.
 * Each result awards coins on a win, shows a popup and adds to a count. The win, draw and loss
 * counts are static fields loaded from PlayerPrefs in Start and redrawn to their labels in Update.
 * Each Play method saves any value it changes to PlayerPrefs at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class AI : MonoBehaviour {

	/// <summary>
	/// Static, so every AI instance shares one count; it is stored under the key "wins", as draw
	/// and lose are under their own names.
	/// </summary>
	public static int wins;
	public Text wins_int;

	public static int draw;
	public GameObject drawAlert;
	public Text draw_int;

	public static int lose;
	public GameObject loseAlert;
	public Text lose_int;

	public GameObject Easy_01_Win;
	public GameObject Easy_02_Win;
	public GameObject Medium_01_Win;
	public GameObject Medium_02_Win;
	public GameObject Hard_01_Win;
	public GameObject Hard_02_Win;
	public GameObject WorldClass_01_Win;
	public GameObject Icon_02_Win;

	public GameObject NoOverall;

	// Use this for initialization
	void Start () {

	// GetInt gives 0 for a key that was never saved, so a fresh install shows zero for all three
	// counts.
	wins = PlayerPrefs.GetInt("wins");
	wins_int.text = "" + wins;

	draw = PlayerPrefs.GetInt("draw");
	draw_int.text = "" + draw;

	lose = PlayerPrefs.GetInt("lose");
	lose_int.text = "" + lose;
	}
	
	// Update is called once per frame
	void Update () {
		// Redrawn every frame because the Play methods change the static counts but never touch
		// these labels.
		wins_int.text = "" + wins;
		draw_int.text = "" + draw;
		lose_int.text = "" + lose;
	}

	public void PlayEASY_01 (){
		// An overall of 0 shows NoOverall and skips the block below; a negative overall matches
		// neither test, so nothing happens.
		if (Global.overall == 0)
			NoOverall.SetActive(true);

		if (Global.overall >= 1)
		{
			// The three tests split overall into a win from 51, a draw at exactly 50 and a loss up
			// to 49, so only one branch runs. Example: 51 adds 4 coins and a win; 50 adds only a
			// draw.
			if (Global.overall >= 51) {
				Global.coins += 4;
				PlayerPrefs.SetInt ("coins", Global.coins);
				Easy_01_Win.SetActive (true);
				wins += 1;
				PlayerPrefs.SetInt ("wins", wins);
				}
			if (Global.overall == 50) {
				drawAlert.SetActive (true);
				draw += 1;
				PlayerPrefs.SetInt ("draw", draw);
				}
			
			if (Global.overall <= 49) {
				loseAlert.SetActive (true);
				lose += 1;
				PlayerPrefs.SetInt ("lose", lose);
				}
		}
	}
	
	/// <summary>
	/// Same scheme as PlayEASY_01, with the draw at 55 and a 5-coin reward for 56 or more.
	/// </summary>
	public void PlayEASY_02 (){
		if (Global.overall == 0)
			NoOverall.SetActive(true);

		if (Global.overall >= 1)
		{
			if (Global.overall >= 56) {
				Global.coins += 5;
				PlayerPrefs.SetInt ("coins", Global.coins);
				Easy_02_Win.SetActive (true);
				wins += 1;
				PlayerPrefs.SetInt ("wins", wins);
				}
			if (Global.overall == 55) {
				drawAlert.SetActive (true);
				draw += 1;
				PlayerPrefs.SetInt ("draw", draw);
				}
			
			if (Global.overall <= 54) {
				loseAlert.SetActive (true);
				lose += 1;
				PlayerPrefs.SetInt ("lose", lose);
				}
		}
	}

	/// <summary>
	/// Draw at 60; a win at 61 or more pays 6 coins.
	/// </summary>
	public void PlayMEDIUM_01 (){
		if (Global.overall == 0)
			NoOverall.SetActive(true);

		if (Global.overall >= 1)
		{
			if (Global.overall >= 61) {
				Global.coins += 6;
				PlayerPrefs.SetInt ("coins", Global.coins);
				Medium_01_Win.SetActive (true);
				wins += 1;
				PlayerPrefs.SetInt ("wins", wins);
				}
			if (Global.overall == 60) {
				drawAlert.SetActive (true);
				draw += 1;
				PlayerPrefs.SetInt ("draw", draw);
				}
			
			if (Global.overall <= 59) {
				loseAlert.SetActive (true);
				lose += 1;
				PlayerPrefs.SetInt ("lose", lose);
				}
		}
	}

	/// <summary>
	/// Draw at 70; for example, overall 65 loses and 71 wins 7 coins.
	/// </summary>
	public void PlayMEDIUM_02 (){
		if (Global.overall == 0)
			NoOverall.SetActive(true);

		if (Global.overall >= 1)
		{
			if (Global.overall >= 71) {
				Global.coins += 7;
				PlayerPrefs.SetInt ("coins", Global.coins);
				Medium_02_Win.SetActive (true);
				wins += 1;
				PlayerPrefs.SetInt ("wins", wins);
				}
			if (Global.overall == 70) {
				drawAlert.SetActive (true);
				draw += 1;
				PlayerPrefs.SetInt ("draw", draw);
				}
			
			if (Global.overall <= 69) {
				loseAlert.SetActive (true);
				lose += 1;
				PlayerPrefs.SetInt ("lose", lose);
				}
		}
	}
	
	/// <summary>
	/// Draw at 74; a win from 75 pays 8 coins.
	/// </summary>
	public void PlayHARD_01 (){
		if (Global.overall == 0)
			NoOverall.SetActive(true);

		if (Global.overall >= 1)
		{
			if (Global.overall >= 75) {
				Global.coins += 8;
				PlayerPrefs.SetInt ("coins", Global.coins);
				Hard_01_Win.SetActive (true);
				wins += 1;
				PlayerPrefs.SetInt ("wins", wins);
				}
			if (Global.overall == 74) {
				drawAlert.SetActive (true);
				draw += 1;
				PlayerPrefs.SetInt ("draw", draw);
				}
			
			if (Global.overall <= 73) {
				loseAlert.SetActive (true);
				lose += 1;
				PlayerPrefs.SetInt ("lose", lose);
				}
		}
	}
	
	/// <summary>
	/// Draw at 80; a win from 81 pays 9 coins.
	/// </summary>
	public void PlayHARD_02 (){
		if (Global.overall == 0)
			NoOverall.SetActive(true);

		if (Global.overall >= 1)
		{
			if (Global.overall >= 81) {
				Global.coins += 9;
				PlayerPrefs.SetInt ("coins", Global.coins);
				Hard_02_Win.SetActive (true);
				wins += 1;
				PlayerPrefs.SetInt ("wins", wins);
				}
			if (Global.overall == 80) {
				drawAlert.SetActive (true);
				draw += 1;
				PlayerPrefs.SetInt ("draw", draw);
				}
			
			if (Global.overall <= 79) {
				loseAlert.SetActive (true);
				lose += 1;
				PlayerPrefs.SetInt ("lose", lose);
				}
		}
	}

	/// <summary>
	/// Draw at 89; a win from 90 pays 10 coins.
	/// </summary>
	public void PlayWorldClass_01 (){
		if (Global.overall == 0)
			NoOverall.SetActive(true);

		if (Global.overall >= 1)
		{
			if (Global.overall >= 90) {
				Global.coins += 10;
				PlayerPrefs.SetInt ("coins", Global.coins);
				WorldClass_01_Win.SetActive (true);
				wins += 1;
				PlayerPrefs.SetInt ("wins", wins);
				}
			if (Global.overall == 89) {
				drawAlert.SetActive (true);
				draw += 1;
				PlayerPrefs.SetInt ("draw", draw);
				}
			
			if (Global.overall <= 88) {
				loseAlert.SetActive (true);
				lose += 1;
				PlayerPrefs.SetInt ("lose", lose);
				}
		}
	}

	/// <summary>
	/// The win branch shows Icon_02_Win, the icon tier's win popup.
	/// </summary>
	public void PlayIcon_01 (){
		if (Global.overall == 0)
			NoOverall.SetActive(true);

		if (Global.overall >= 1)
		{
			// The draw is at 95; a win adds 50 coins, the largest reward in this class.
			if (Global.overall >= 96) {
				Global.coins += 50;
				PlayerPrefs.SetInt ("coins", Global.coins);
				Icon_02_Win.SetActive (true);
				wins += 1;
				PlayerPrefs.SetInt ("wins", wins);
				}
			if (Global.overall == 95) {
				drawAlert.SetActive (true);
				draw += 1;
				PlayerPrefs.SetInt ("draw", draw);
				}
			
			if (Global.overall <= 94) {
				loseAlert.SetActive (true);
				lose += 1;
				PlayerPrefs.SetInt ("lose", lose);
				}
		}
	}
}
