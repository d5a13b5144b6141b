/*
 * Shows the one player card whose id is stored in the "ActiveCard" pref, and records that card's
 * rating. Each frame, Update calls ShowCards. ShowCards loads the id into the static ActiveCard,
 * switches the empty slot, then runs one separate check per card. The matching card is turned on,
 * its rating goes into Global.overall and is saved under "overall", and every other card is turned
 * off. Nothing here writes "ActiveCard", so a new choice made elsewhere shows up on the next
 * frame. PlayerDatabase_Icons loads the same pref into the same static for its own range of ids.
 */
using System;

/// <summary>
/// The component's card fields must all be assigned in the Inspector. ShowCards calls SetActive on
/// every one of them each frame, and an unassigned field throws at that call. The throw ends
/// ShowCards there, so the cards checked after it keep whatever state they had.
/// </summary>
[Serializable()]
public class PlayerDatabase_0 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// National-team cards come in blocks of eight per country. Each field's number is one less
    /// than the id that shows it: Poland0_card answers id 1, Germany8_card id 9, and
    /// Colombia95_card id 96. A card's rating is set in its branch of ShowCards, not on the object.
    /// </summary>
    public UnityEngine.GameObject Poland0_card;
    public UnityEngine.GameObject Poland1_card;
    public UnityEngine.GameObject Poland2_card;
    public UnityEngine.GameObject Poland3_card;
    public UnityEngine.GameObject Poland4_card;
    public UnityEngine.GameObject Poland5_card;
    public UnityEngine.GameObject Poland6_card;
    public UnityEngine.GameObject Poland7_card;
    public UnityEngine.GameObject Germany8_card;
    public UnityEngine.GameObject Germany9_card;
    public UnityEngine.GameObject Germany10_card;
    public UnityEngine.GameObject Germany11_card;
    public UnityEngine.GameObject Germany12_card;
    public UnityEngine.GameObject Germany13_card;
    public UnityEngine.GameObject Germany14_card;
    public UnityEngine.GameObject Germany15_card;
    public UnityEngine.GameObject Spain16_card;
    public UnityEngine.GameObject Spain17_card;
    public UnityEngine.GameObject Spain18_card;
    public UnityEngine.GameObject Spain19_card;
    public UnityEngine.GameObject Spain20_card;
    public UnityEngine.GameObject Spain21_card;
    public UnityEngine.GameObject Spain22_card;
    public UnityEngine.GameObject Spain23_card;
    public UnityEngine.GameObject Argentina24_card;
    public UnityEngine.GameObject Argentina25_card;
    public UnityEngine.GameObject Argentina26_card;
    public UnityEngine.GameObject Argentina27_card;
    public UnityEngine.GameObject Argentina28_card;
    public UnityEngine.GameObject Argentina29_card;
    public UnityEngine.GameObject Argentina30_card;
    public UnityEngine.GameObject Argentina31_card;
    public UnityEngine.GameObject England32_card;
    public UnityEngine.GameObject England33_card;
    public UnityEngine.GameObject England34_card;
    public UnityEngine.GameObject England35_card;
    public UnityEngine.GameObject England36_card;
    public UnityEngine.GameObject England37_card;
    public UnityEngine.GameObject England38_card;
    public UnityEngine.GameObject England39_card;
    public UnityEngine.GameObject Portugal40_card;
    public UnityEngine.GameObject Portugal41_card;
    public UnityEngine.GameObject Portugal42_card;
    public UnityEngine.GameObject Portugal43_card;
    public UnityEngine.GameObject Portugal44_card;
    public UnityEngine.GameObject Portugal45_card;
    public UnityEngine.GameObject Portugal46_card;
    public UnityEngine.GameObject Portugal47_card;
    public UnityEngine.GameObject Italy48_card;
    public UnityEngine.GameObject Italy49_card;
    public UnityEngine.GameObject Italy50_card;
    public UnityEngine.GameObject Italy51_card;
    public UnityEngine.GameObject Italy52_card;
    public UnityEngine.GameObject Italy53_card;
    public UnityEngine.GameObject Italy54_card;
    public UnityEngine.GameObject Italy55_card;
    public UnityEngine.GameObject Netherlands56_card;
    public UnityEngine.GameObject Netherlands57_card;
    public UnityEngine.GameObject Netherlands58_card;
    public UnityEngine.GameObject Netherlands59_card;
    public UnityEngine.GameObject Netherlands60_card;
    public UnityEngine.GameObject Netherlands61_card;
    public UnityEngine.GameObject Netherlands62_card;
    public UnityEngine.GameObject Netherlands63_card;
    public UnityEngine.GameObject Belgium64_card;
    public UnityEngine.GameObject Belgium65_card;
    public UnityEngine.GameObject Belgium66_card;
    public UnityEngine.GameObject Belgium67_card;
    public UnityEngine.GameObject Belgium68_card;
    public UnityEngine.GameObject Belgium69_card;
    public UnityEngine.GameObject Belgium70_card;
    public UnityEngine.GameObject Belgium71_card;
    public UnityEngine.GameObject Brazil72_card;
    public UnityEngine.GameObject Brazil73_card;
    public UnityEngine.GameObject Brazil74_card;
    public UnityEngine.GameObject Brazil75_card;
    public UnityEngine.GameObject Brazil76_card;
    public UnityEngine.GameObject Brazil77_card;
    public UnityEngine.GameObject Brazil78_card;
    public UnityEngine.GameObject Brazil79_card;
    public UnityEngine.GameObject France80_card;
    public UnityEngine.GameObject France81_card;
    public UnityEngine.GameObject France82_card;
    public UnityEngine.GameObject France83_card;
    public UnityEngine.GameObject France84_card;
    public UnityEngine.GameObject France85_card;
    public UnityEngine.GameObject France86_card;
    public UnityEngine.GameObject France87_card;
    public UnityEngine.GameObject Colombia88_card;
    public UnityEngine.GameObject Colombia89_card;
    public UnityEngine.GameObject Colombia90_card;
    public UnityEngine.GameObject Colombia91_card;
    public UnityEngine.GameObject Colombia92_card;
    public UnityEngine.GameObject Colombia93_card;
    public UnityEngine.GameObject Colombia94_card;
    public UnityEngine.GameObject Colombia95_card;
    /// <summary>
    /// This placeholder is on only while the stored id is 0. GetInt also returns 0 when the
    /// "ActiveCard" key has never been set.
    /// </summary>
    public UnityEngine.GameObject Empty_card;
    /// <summary>
    /// These cards are named by their own id rather than id minus one: OwnCard_31000_card answers
    /// 31000, up to OwnCard_31006_card at 31006. All seven set the same rating, 88.
    /// </summary>
    public UnityEngine.GameObject OwnCard_31000_card;
    public UnityEngine.GameObject OwnCard_31001_card;
    public UnityEngine.GameObject OwnCard_31002_card;
    public UnityEngine.GameObject OwnCard_31003_card;
    public UnityEngine.GameObject OwnCard_31004_card;
    public UnityEngine.GameObject OwnCard_31005_card;
    public UnityEngine.GameObject OwnCard_31006_card;
    /// <summary>
    /// PlayerDatabase_Icons shares this static. The first step of ShowCards in either class
    /// overwrites it from the "ActiveCard" pref, so a value assigned here directly lasts only until
    /// the next such call; to change the shown card, write the pref. Being static, it holds one
    /// value for every instance of both components.
    /// </summary>
    [System.NonSerialized()]
    public static int ActiveCard;

    /// <summary>
    /// Runs ShowCards once per frame while the component is enabled. A change to the "ActiveCard"
    /// pref therefore appears on the next frame, and the selected card's rating is written again
    /// every frame it stays selected.
    /// </summary>
    public virtual void Update() { ShowCards(); }

	/// <summary>
	/// Left empty: Unity builds the component itself when the scene loads or AddComponent runs, and
	/// the cards arrive through the Inspector fields, not through this constructor.
	/// </summary>
	public PlayerDatabase_0()
	{
	}

    /// <summary>
    /// Empty, so ActiveCard keeps the int default of 0 until the first ShowCards reads the pref.
    /// </summary>
    static PlayerDatabase_0()
    {
    }

    /// <summary>
    /// Each card object is on only while its id is stored, so picking a different card hides the
    /// earlier one. When several components call this, the last one to match an id sets the
    /// rating.
    /// </summary>
    public virtual void ShowCards()
    {
        // GetInt returns 0 for a missing key, so before any card has been chosen this gives 0. In
        // that case only Empty_card shows, and no branch below matches, so Global.overall and the
        // "overall" pref keep their old values. Every later check compares against this static
        // rather than the pref. The icon component writes the same static from the same pref, so
        // the value seen here is the same whichever component runs first.
        ActiveCard = UnityEngine.PlayerPrefs.GetInt("ActiveCard");

		// The empty slot is hidden as soon as any nonzero id is stored, including ids this
		// component has no card for, such as icon ids 9000 and up.
		if (ActiveCard == 0)
			Empty_card.SetActive(true);
		else
			Empty_card.SetActive(false);

        // Each check stands alone instead of forming an else-if chain, so every card is visited on
        // every call and each non-matching card is switched off. The ids are all different, so at
        // most one branch matches per call. For example, stored id 3 turns Poland2_card on and
        // sets 67, while Empty_card and every other card are switched off.
        if (ActiveCard == 1)
        {
            // Activating an object that is already active does not run its OnEnable again, so
            // repeating this call every frame leaves the card as it is.
            Poland0_card.SetActive(true);
            // The rating is set in memory first and then copied to the "overall" pref, so anything
            // reading either one gets the same number once this branch has run. Every branch
            // repeats this pair with its own number.
            Global.overall = 54;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Poland0_card.SetActive(false);

        // Within each country block the rating rises with the id. Poland runs 54, 64, 67, 70, 72,
        // 76, 85 and 91 for ids 1 to 8.
        if (ActiveCard == 2)
        {
            Poland1_card.SetActive(true);
            Global.overall = 64;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Poland1_card.SetActive(false);

        if (ActiveCard == 3)
        {
            Poland2_card.SetActive(true);
            Global.overall = 67;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Poland2_card.SetActive(false);

        if (ActiveCard == 4)
        {
            Poland3_card.SetActive(true);
            Global.overall = 70;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Poland3_card.SetActive(false);

        if (ActiveCard == 5)
        {
            Poland4_card.SetActive(true);
            Global.overall = 72;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Poland4_card.SetActive(false);

        if (ActiveCard == 6)
        {
            Poland5_card.SetActive(true);
            Global.overall = 76;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Poland5_card.SetActive(false);

        if (ActiveCard == 7)
        {
            Poland6_card.SetActive(true);
            Global.overall = 85;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Poland6_card.SetActive(false);

        if (ActiveCard == 8)
        {
            Poland7_card.SetActive(true);
            Global.overall = 91;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Poland7_card.SetActive(false);

        // The Germany block covers ids 9 to 16, for Germany8_card through Germany15_card, with
        // ratings from 55 up to 92.
        if (ActiveCard == 9)
        {
            Germany8_card.SetActive(true);
            Global.overall = 55;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Germany8_card.SetActive(false);

        // Worked case: id 10 is the second Germany id. It shows Germany9_card, whose field number
        // is 10 minus 1, and stores 63.
        if (ActiveCard == 10)
        {
            Germany9_card.SetActive(true);
            Global.overall = 63;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Germany9_card.SetActive(false);

        if (ActiveCard == 11)
        {
            Germany10_card.SetActive(true);
            Global.overall = 65;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Germany10_card.SetActive(false);

        if (ActiveCard == 12)
        {
            Germany11_card.SetActive(true);
            Global.overall = 73;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Germany11_card.SetActive(false);

        if (ActiveCard == 13)
        {
            Germany12_card.SetActive(true);
            Global.overall = 74;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Germany12_card.SetActive(false);

        if (ActiveCard == 14)
        {
            Germany13_card.SetActive(true);
            Global.overall = 75;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Germany13_card.SetActive(false);

        if (ActiveCard == 15)
        {
            Germany14_card.SetActive(true);
            Global.overall = 86;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Germany14_card.SetActive(false);

        if (ActiveCard == 16)
        {
            Germany15_card.SetActive(true);
            Global.overall = 92;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Germany15_card.SetActive(false);

        // The Spain block covers ids 17 to 24, with ratings from 59 up to 90. Id 24 shows
        // Spain23_card.
        if (ActiveCard == 17)
        {
            Spain16_card.SetActive(true);
            Global.overall = 59;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Spain16_card.SetActive(false);

        if (ActiveCard == 18)
        {
            Spain17_card.SetActive(true);
            Global.overall = 64;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Spain17_card.SetActive(false);

        if (ActiveCard == 19)
        {
            Spain18_card.SetActive(true);
            Global.overall = 67;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Spain18_card.SetActive(false);

        if (ActiveCard == 20)
        {
            Spain19_card.SetActive(true);
            Global.overall = 72;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Spain19_card.SetActive(false);

        if (ActiveCard == 21)
        {
            Spain20_card.SetActive(true);
            Global.overall = 73;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Spain20_card.SetActive(false);

        if (ActiveCard == 22)
        {
            Spain21_card.SetActive(true);
            Global.overall = 84;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Spain21_card.SetActive(false);

        if (ActiveCard == 23)
        {
            Spain22_card.SetActive(true);
            Global.overall = 86;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Spain22_card.SetActive(false);

        if (ActiveCard == 24)
        {
            Spain23_card.SetActive(true);
            Global.overall = 90;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Spain23_card.SetActive(false);

        // The Argentina block covers ids 25 to 32, with ratings from 55 up to 93.
        if (ActiveCard == 25)
        {
            Argentina24_card.SetActive(true);
            Global.overall = 55;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Argentina24_card.SetActive(false);

        if (ActiveCard == 26)
        {
            Argentina25_card.SetActive(true);
            Global.overall = 64;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Argentina25_card.SetActive(false);

        if (ActiveCard == 27)
        {
            Argentina26_card.SetActive(true);
            Global.overall = 71;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Argentina26_card.SetActive(false);

        if (ActiveCard == 28)
        {
            Argentina27_card.SetActive(true);
            Global.overall = 72;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Argentina27_card.SetActive(false);

        if (ActiveCard == 29)
        {
            Argentina28_card.SetActive(true);
            Global.overall = 74;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Argentina28_card.SetActive(false);

        if (ActiveCard == 30)
        {
            Argentina29_card.SetActive(true);
            Global.overall = 88;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Argentina29_card.SetActive(false);

        if (ActiveCard == 31)
        {
            Argentina30_card.SetActive(true);
            Global.overall = 89;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Argentina30_card.SetActive(false);

        // Id 32 ends the Argentina block with 93, the second-highest rating this component sets.
        if (ActiveCard == 32)
        {
            Argentina31_card.SetActive(true);
            Global.overall = 93;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Argentina31_card.SetActive(false);

        // The England block covers ids 33 to 40. Its top card, England39_card at id 40, is rated
        // 86.
        if (ActiveCard == 33)
        {
            England32_card.SetActive(true);
            Global.overall = 61;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else England32_card.SetActive(false);

        if (ActiveCard == 34)
        {
            England33_card.SetActive(true);
            Global.overall = 63;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else England33_card.SetActive(false);

        if (ActiveCard == 35)
        {
            England34_card.SetActive(true);
            Global.overall = 64;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else England34_card.SetActive(false);

        if (ActiveCard == 36)
        {
            England35_card.SetActive(true);
            Global.overall = 70;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else England35_card.SetActive(false);

        if (ActiveCard == 37)
        {
            England36_card.SetActive(true);
            Global.overall = 72;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else England36_card.SetActive(false);

        if (ActiveCard == 38)
        {
            England37_card.SetActive(true);
            Global.overall = 73;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else England37_card.SetActive(false);

        if (ActiveCard == 39)
        {
            England38_card.SetActive(true);
            Global.overall = 80;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else England38_card.SetActive(false);

        if (ActiveCard == 40)
        {
            England39_card.SetActive(true);
            Global.overall = 86;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else England39_card.SetActive(false);

        // The Portugal block covers ids 41 to 48.
        if (ActiveCard == 41)
        {
            Portugal40_card.SetActive(true);
            Global.overall = 59;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Portugal40_card.SetActive(false);

        if (ActiveCard == 42)
        {
            Portugal41_card.SetActive(true);
            Global.overall = 62;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Portugal41_card.SetActive(false);

        if (ActiveCard == 43)
        {
            Portugal42_card.SetActive(true);
            Global.overall = 69;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Portugal42_card.SetActive(false);

        if (ActiveCard == 44)
        {
            Portugal43_card.SetActive(true);
            Global.overall = 72;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Portugal43_card.SetActive(false);

        if (ActiveCard == 45)
        {
            Portugal44_card.SetActive(true);
            Global.overall = 74;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Portugal44_card.SetActive(false);

        if (ActiveCard == 46)
        {
            Portugal45_card.SetActive(true);
            Global.overall = 75;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Portugal45_card.SetActive(false);

        if (ActiveCard == 47)
        {
            Portugal46_card.SetActive(true);
            Global.overall = 83;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Portugal46_card.SetActive(false);

        // Id 48 gives 94, the highest rating this component sets.
        if (ActiveCard == 48)
        {
            Portugal47_card.SetActive(true);
            Global.overall = 94;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Portugal47_card.SetActive(false);

        // The Italy block covers ids 49 to 56, with ratings from 53 up to 89.
        if (ActiveCard == 49)
        {
            Italy48_card.SetActive(true);
            Global.overall = 53;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Italy48_card.SetActive(false);

        if (ActiveCard == 50)
        {
            Italy49_card.SetActive(true);
            Global.overall = 60;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Italy49_card.SetActive(false);

        if (ActiveCard == 51)
        {
            Italy50_card.SetActive(true);
            Global.overall = 69;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Italy50_card.SetActive(false);

        if (ActiveCard == 52)
        {
            Italy51_card.SetActive(true);
            Global.overall = 72;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Italy51_card.SetActive(false);

        if (ActiveCard == 53)
        {
            Italy52_card.SetActive(true);
            Global.overall = 74;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Italy52_card.SetActive(false);

        if (ActiveCard == 54)
        {
            Italy53_card.SetActive(true);
            Global.overall = 82;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Italy53_card.SetActive(false);

        if (ActiveCard == 55)
        {
            Italy54_card.SetActive(true);
            Global.overall = 85;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Italy54_card.SetActive(false);

        if (ActiveCard == 56)
        {
            Italy55_card.SetActive(true);
            Global.overall = 89;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Italy55_card.SetActive(false);

        // The Netherlands block covers ids 57 to 64, with ratings from 57 up to 88.
        if (ActiveCard == 57)
        {
            Netherlands56_card.SetActive(true);
            Global.overall = 57;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Netherlands56_card.SetActive(false);

        if (ActiveCard == 58)
        {
            Netherlands57_card.SetActive(true);
            Global.overall = 59;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Netherlands57_card.SetActive(false);

        if (ActiveCard == 59)
        {
            Netherlands58_card.SetActive(true);
            Global.overall = 68;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Netherlands58_card.SetActive(false);

        if (ActiveCard == 60)
        {
            Netherlands59_card.SetActive(true);
            Global.overall = 69;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Netherlands59_card.SetActive(false);

        if (ActiveCard == 61)
        {
            Netherlands60_card.SetActive(true);
            Global.overall = 73;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Netherlands60_card.SetActive(false);

        if (ActiveCard == 62)
        {
            Netherlands61_card.SetActive(true);
            Global.overall = 80;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Netherlands61_card.SetActive(false);

        if (ActiveCard == 63)
        {
            Netherlands62_card.SetActive(true);
            Global.overall = 84;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Netherlands62_card.SetActive(false);

        if (ActiveCard == 64)
        {
            Netherlands63_card.SetActive(true);
            Global.overall = 88;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Netherlands63_card.SetActive(false);

        // The Belgium block covers ids 65 to 72, with ratings from 55 up to 89.
        if (ActiveCard == 65)
        {
            Belgium64_card.SetActive(true);
            Global.overall = 55;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Belgium64_card.SetActive(false);

        if (ActiveCard == 66)
        {
            Belgium65_card.SetActive(true);
            Global.overall = 58;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Belgium65_card.SetActive(false);

        if (ActiveCard == 67)
        {
            Belgium66_card.SetActive(true);
            Global.overall = 68;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Belgium66_card.SetActive(false);

        if (ActiveCard == 68)
        {
            Belgium67_card.SetActive(true);
            Global.overall = 71;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Belgium67_card.SetActive(false);

        if (ActiveCard == 69)
        {
            Belgium68_card.SetActive(true);
            Global.overall = 73;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Belgium68_card.SetActive(false);

        if (ActiveCard == 70)
        {
            Belgium69_card.SetActive(true);
            Global.overall = 81;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Belgium69_card.SetActive(false);

        if (ActiveCard == 71)
        {
            Belgium70_card.SetActive(true);
            Global.overall = 86;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Belgium70_card.SetActive(false);

        if (ActiveCard == 72)
        {
            Belgium71_card.SetActive(true);
            Global.overall = 89;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Belgium71_card.SetActive(false);

        // The Brazil block covers ids 73 to 80, with ratings from 54 up to 92.
        if (ActiveCard == 73)
        {
            Brazil72_card.SetActive(true);
            Global.overall = 54;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Brazil72_card.SetActive(false);

        if (ActiveCard == 74)
        {
            Brazil73_card.SetActive(true);
            Global.overall = 56;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Brazil73_card.SetActive(false);

        if (ActiveCard == 75)
        {
            Brazil74_card.SetActive(true);
            Global.overall = 70;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Brazil74_card.SetActive(false);

        if (ActiveCard == 76)
        {
            Brazil75_card.SetActive(true);
            Global.overall = 73;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Brazil75_card.SetActive(false);

        if (ActiveCard == 77)
        {
            Brazil76_card.SetActive(true);
            Global.overall = 74;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Brazil76_card.SetActive(false);

        if (ActiveCard == 78)
        {
            Brazil77_card.SetActive(true);
            Global.overall = 82;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Brazil77_card.SetActive(false);

        if (ActiveCard == 79)
        {
            Brazil78_card.SetActive(true);
            Global.overall = 85;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Brazil78_card.SetActive(false);

        if (ActiveCard == 80)
        {
            Brazil79_card.SetActive(true);
            Global.overall = 92;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Brazil79_card.SetActive(false);

        // The France block covers ids 81 to 88. Id 81 gives 51, the lowest rating this component
        // sets.
        if (ActiveCard == 81)
        {
            France80_card.SetActive(true);
            Global.overall = 51;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else France80_card.SetActive(false);

        if (ActiveCard == 82)
        {
            France81_card.SetActive(true);
            Global.overall = 54;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else France81_card.SetActive(false);

        if (ActiveCard == 83)
        {
            France82_card.SetActive(true);
            Global.overall = 66;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else France82_card.SetActive(false);

        if (ActiveCard == 84)
        {
            France83_card.SetActive(true);
            Global.overall = 70;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else France83_card.SetActive(false);

        if (ActiveCard == 85)
        {
            France84_card.SetActive(true);
            Global.overall = 71;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else France84_card.SetActive(false);

        if (ActiveCard == 86)
        {
            France85_card.SetActive(true);
            Global.overall = 80;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else France85_card.SetActive(false);

        if (ActiveCard == 87)
        {
            France86_card.SetActive(true);
            Global.overall = 86;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else France86_card.SetActive(false);

        if (ActiveCard == 88)
        {
            France87_card.SetActive(true);
            Global.overall = 88;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else France87_card.SetActive(false);

        // The Colombia block covers ids 89 to 96, the last of the national ids, with ratings from
        // 52 up to 86.
        if (ActiveCard == 89)
        {
            Colombia88_card.SetActive(true);
            Global.overall = 52;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Colombia88_card.SetActive(false);

        if (ActiveCard == 90)
        {
            Colombia89_card.SetActive(true);
            Global.overall = 56;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Colombia89_card.SetActive(false);

        if (ActiveCard == 91)
        {
            Colombia90_card.SetActive(true);
            Global.overall = 65;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Colombia90_card.SetActive(false);

        if (ActiveCard == 92)
        {
            Colombia91_card.SetActive(true);
            Global.overall = 68;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Colombia91_card.SetActive(false);

        if (ActiveCard == 93)
        {
            Colombia92_card.SetActive(true);
            Global.overall = 71;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Colombia92_card.SetActive(false);

        if (ActiveCard == 94)
        {
            Colombia93_card.SetActive(true);
            Global.overall = 78;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Colombia93_card.SetActive(false);

        if (ActiveCard == 95)
        {
            Colombia94_card.SetActive(true);
            Global.overall = 82;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Colombia94_card.SetActive(false);

        // Id 96 is the highest national id. Ids above it that are not checked below match nothing
        // in this component. Such an id hides every card and the empty slot and leaves
        // Global.overall and the pref untouched here; the icon ids 9000 to 9008 are handled by
        // PlayerDatabase_Icons.
        if (ActiveCard == 96)
        {
            Colombia95_card.SetActive(true);
            Global.overall = 86;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Colombia95_card.SetActive(false);

        // The own-card ids jump to 31000, and their field names carry the id itself. All seven
        // branches set 88, so switching between them changes only which object is visible, not the
        // stored rating.
        if (ActiveCard == 31000)
        {
            OwnCard_31000_card.SetActive(true);
            Global.overall = 88;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else OwnCard_31000_card.SetActive(false);

        if (ActiveCard == 31001)
        {
            OwnCard_31001_card.SetActive(true);
            Global.overall = 88;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else OwnCard_31001_card.SetActive(false);

        if (ActiveCard == 31002)
        {
            OwnCard_31002_card.SetActive(true);
            Global.overall = 88;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else OwnCard_31002_card.SetActive(false);

        if (ActiveCard == 31003)
        {
            OwnCard_31003_card.SetActive(true);
            Global.overall = 88;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else OwnCard_31003_card.SetActive(false);

        if (ActiveCard == 31004)
        {
            OwnCard_31004_card.SetActive(true);
            Global.overall = 88;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else OwnCard_31004_card.SetActive(false);

        if (ActiveCard == 31005)
        {
            OwnCard_31005_card.SetActive(true);
            Global.overall = 88;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else OwnCard_31005_card.SetActive(false);

        // This is the last check. After it, every card has been switched on or off for the stored
        // id, and a later frame with the same id repeats the same states and writes the same
        // rating.
        if (ActiveCard == 31006)
        {
            OwnCard_31006_card.SetActive(true);
            Global.overall = 88;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else OwnCard_31006_card.SetActive(false);
    }

    /// <summary>
    /// Empty body, so calling it has no effect.
    /// </summary>
    public virtual void Main()
    {
    }
}
