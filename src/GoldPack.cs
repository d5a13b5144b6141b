/*
 * Opens card packs bought with in-game coins or FUT points. Each buy method checks a balance held
 * in the static Global class and shows NoEnoughCoins when the balance is too low; otherwise it
 * deducts the price, writes the new balance to PlayerPrefs and calls the matching Open method.
 * Each Open method draws one integer, or keeps a preset one, and runs it through a chain of range
 * tests that activates at most one card GameObject. Next to that card it also activates an "_Add"
 * object when a static value on the card's own class is zero. There are three draw tables
 * (standard, icon and mega), and all of them use the same scene objects.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// The class holds Inspector references to every object the three tables can show. All of its logic
/// is in public virtual buy and open methods, so a subclass can override any one of them.
/// </summary>
[System.Serializable]
public class GoldPack : MonoBehaviour
{

    /// <summary>
    /// This object is shown whenever a purchase is refused, whether the price was in coins or in
    /// FUT points. Nothing in this class hides it again. A refused purchase changes no balance and
    /// draws nothing.
    /// </summary>
    public GameObject NoEnoughCoins;
    /// <summary>
    /// Draw result, which stays readable after an open. Each Open method overwrites it unless
    /// Own_RandomNumber is set. Its meaning depends on the pack: the standard pack uses 0–191, the
    /// icon pack 0–183 and the mega pack 0–114.
    /// </summary>
    public int RandomNumbers;
    /// <summary>
    /// When this is true, every Open method keeps whatever RandomNumbers already holds, and nothing
    /// here clears the flag, so the same result repeats on each open. One number can mean different
    /// things in different packs: 153 gives CoinsBonus in the standard and icon packs, but in the
    /// mega pack, whose top value is 114, it matches no block and nothing is shown.
    /// </summary>
    public bool Own_RandomNumber;

    /// <summary>
    /// Each card comes as a pair: the card object, plus an "_Add" object that the Open methods
    /// activate beside it only when the card class's static value is 0. Header only groups these
    /// fields in the Inspector. An unassigned reference throws only when its value is actually
    /// drawn.
    /// </summary>
    [Header("Basic Gold Cards")]
    public GameObject poland_5;
    public GameObject poland_5_Add;
    public GameObject poland_6;
    public GameObject poland_6_Add;
    public GameObject poland_7;
    public GameObject poland_7_Add;

    public GameObject germany_13;
    public GameObject germany_13_Add;
    public GameObject germany_14;
    public GameObject germany_14_Add;
    public GameObject germany_15;
    public GameObject germany_15_Add;

    public GameObject spain_21;
    public GameObject spain_21_Add;
    public GameObject spain_22;
    public GameObject spain_22_Add;
    public GameObject spain_23;
    public GameObject spain_23_Add;

    public GameObject argentina_29;
    public GameObject argentina_29_Add;
    public GameObject argentina_30;
    public GameObject argentina_30_Add;
    public GameObject argentina_31;
    public GameObject argentina_31_Add;

    /// <summary>
    /// This is the one result with no "_Add" partner and no static check. Each pack activates it
    /// for a single value: 153 in the standard and icon tables, 83 in the mega table.
    /// </summary>
    public GameObject CoinsBonus;

    public GameObject england_37;
    public GameObject england_37_Add;
    public GameObject england_38;
    public GameObject england_38_Add;
    public GameObject england_39;
    public GameObject england_39_Add;

    public GameObject portugal_45;
    public GameObject portugal_45_Add;
    public GameObject portugal_46;
    public GameObject portugal_46_Add;
    public GameObject portugal_47;
    public GameObject portugal_47_Add;

    public GameObject italy_53;
    public GameObject italy_53_Add;
    public GameObject italy_54;
    public GameObject italy_54_Add;
    public GameObject italy_55;
    public GameObject italy_55_Add;

    public GameObject netherlands_61;
    public GameObject netherlands_61_Add;
    public GameObject netherlands_62;
    public GameObject netherlands_62_Add;
    public GameObject netherlands_63;
    public GameObject netherlands_63_Add;

    public GameObject belgium_69;
    public GameObject belgium_69_Add;
    public GameObject belgium_70;
    public GameObject belgium_70_Add;
    public GameObject belgium_71;
    public GameObject belgium_71_Add;

    public GameObject brazil_77;
    public GameObject brazil_77_Add;
    public GameObject brazil_78;
    public GameObject brazil_78_Add;
    public GameObject brazil_79;
    public GameObject brazil_79_Add;

    public GameObject france_85;
    public GameObject france_85_Add;
    public GameObject france_86;
    public GameObject france_86_Add;
    public GameObject france_87;
    public GameObject france_87_Add;

    public GameObject colombia_93;
    public GameObject colombia_93_Add;
    public GameObject colombia_94;
    public GameObject colombia_94_Add;
    public GameObject colombia_95;
    public GameObject colombia_95_Add;
    
    /// <summary>
    /// Icons 9000 to 9004 are drawn only by the icon pack, while icons 9006 to 9008 appear in all
    /// three tables.
    /// </summary>
    [Header("Icons")]
    public GameObject icon_9000;
    public GameObject icon_9000_Add;
    public GameObject icon_9001;
    public GameObject icon_9001_Add;
    public GameObject icon_9002;
    public GameObject icon_9002_Add;
    public GameObject icon_9003;
    public GameObject icon_9003_Add;
    public GameObject icon_9004;
    public GameObject icon_9004_Add;
    public GameObject icon_9006;
    public GameObject icon_9006_Add;
    public GameObject icon_9007;
    public GameObject icon_9007_Add;
    public GameObject icon_9008;
    public GameObject icon_9008_Add;


    /// <summary>
    /// otw_1 to otw_3 appear in the standard and mega tables. otw_5 is drawn only by the mega pack,
    /// at value 114.
    /// </summary>
    [Header("Ones To Watch")]
    public GameObject otw_1;
    public GameObject otw_1_Add;
    public GameObject otw_2;
    public GameObject otw_2_Add;
    public GameObject otw_3;
    public GameObject otw_3_Add;
    public GameObject otw_5;
    public GameObject otw_5_Add;


    /// <summary>
    /// The TOTW cards are drawn only by the standard pack, at values 182 to 185.
    /// </summary>
    [Header("TOTW")]
    public GameObject totw_25;
    public GameObject totw_25_Add;
    public GameObject totw_26;
    public GameObject totw_26_Add;
    public GameObject totw_27;
    public GameObject totw_27_Add;
    public GameObject totw_28;
    public GameObject totw_28_Add;

    /// <summary>
    /// The Hero cards are drawn only by the standard pack, at 186 and 187.
    /// </summary>
    [Header("Hero")]
    public GameObject hero_0;
    public GameObject hero_0_Add;
    public GameObject hero_1;
    public GameObject hero_1_Add;

    /// <summary>
    /// The Halloween cards are drawn only by the standard pack, at the top of its table, 188 to
    /// 191.
    /// </summary>
    [Header("Halloween")]
    public GameObject halloween_1;
    public GameObject halloween_1_Add;
    public GameObject halloween_2;
    public GameObject halloween_2_Add;
    public GameObject halloween_3;
    public GameObject halloween_3_Add;
    public GameObject halloween_4;
    public GameObject halloween_4_Add;


    #region COST
    // Open with 20000 Coins
    public virtual void BuyByCoins()
    {
        // The two tests are complementary and the balance does not change between them, so exactly
        // one runs. A short balance only shows the panel; 20000 or more, the exact price included,
        // pays and opens.
        if (Global.coins < 20000)
            NoEnoughCoins.SetActive(true);

        if (Global.coins >= 20000)
        {
            // The deduction is saved under "coins" before Open draws, so the stored balance
            // already reflects the purchase whatever card follows. Example: 25000 coins leaves
            // 5000.
            Global.coins -= 20000;
            PlayerPrefs.SetInt("coins", Global.coins);
            // Open checks no balance itself, so calling it directly draws a card without charging
            // anything.
            Open();
        }
    }

    // Open with 100 FUT Points
    public virtual void BuyByFUTPoints()
    {
        // This uses the same NoEnoughCoins object as the coin price, with a threshold of 100
        // points. Exactly 100 points is enough and leaves 0.
        if (Global.futpoints < 100)
            NoEnoughCoins.SetActive(true);

        if (Global.futpoints >= 100)
        {
            // The order matches the coin path: deduct, save under "futpoints", then draw. All
            // three FUT point paths in this class charge 100 points, but each opens a different
            // table.
            Global.futpoints -= 100;
            PlayerPrefs.SetInt("futpoints", Global.futpoints);
            Open();
        }
    }
    #endregion

    #region MAIN FUNCTION
    /// <summary>
    /// This is the standard table, over 0 to 191. The blocks are plain ifs rather than else-ifs,
    /// but their ranges never overlap, so one value activates at most one card plus its "_Add"
    /// partner. Open only ever activates objects and hides none.
    /// </summary>
    public virtual void Open()
    {
        // With the flag set, the self-assignment leaves the preset value untouched. A negative
        // preset still passes the first test (<= 20) and shows poland_5. A preset above 191
        // matches no block, so nothing is activated.
        if (Own_RandomNumber == true)
            RandomNumbers = RandomNumbers;
        else
            RandomNumbers = Random.Range(0, 192); // Count from 0 to 191 = 192 values

        // Basic Gold Cards
        if (RandomNumbers <= 20) 
        {
            // poland_5 covers 0 to 20, which is 21 of 192 values, about 10.9%. poland_6 and
            // poland_7 get one value each, about 0.52%.
            poland_5.SetActive(true);
            // The "_Add" object is shown only when Poland_5.poland_5 equals 0; any other value
            // shows the card alone. Every block below repeats this test against its own class.
            if (Poland_5.poland_5 == 0)
                poland_5_Add.SetActive(true);
        }

        if (RandomNumbers == 21) 
        {
            poland_6.SetActive(true);
            if (Poland_6.poland_6 == 0) 
                poland_6_Add.SetActive(true);
        }

        if (RandomNumbers == 22)
        {
            poland_7.SetActive(true);
            if (Poland_7.poland_7 == 0)
                poland_7_Add.SetActive(true);
        }

       //-------------------------------//

        if (RandomNumbers > 22 && RandomNumbers <= 42) {
            // Germany follows the Poland pattern. germany_13 takes 23 to 42 (20 values, about
            // 10.4%), and 43 and 44 each go to one card.
            germany_13.SetActive(true);
            if (Germany_13.germany_13 == 0) 
                germany_13_Add.SetActive(true);
        }

        if (RandomNumbers == 43) {
            germany_14.SetActive(true);
            if (Germany_14.germany_14 == 0) 
                germany_14_Add.SetActive(true);
        }

        if (RandomNumbers == 44) {
            germany_15.SetActive(true);
            if (Germany_15.germany_15 == 0) 
                germany_15_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 44 && RandomNumbers <= 64) {
            // spain_21 takes 45 to 64, another 20 values, and 65 and 66 go to the two single Spain
            // cards.
            spain_21.SetActive(true);
            if (Spain_21.spain_21 == 0) spain_21_Add.SetActive(true);
        }

        if (RandomNumbers == 65) {
            spain_22.SetActive(true);
            if (Spain_22.spain_22 == 0) spain_22_Add.SetActive(true);
        }

        if (RandomNumbers == 66) {
            spain_23.SetActive(true);
            if (Spain_23.spain_23 == 0) spain_23_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers == 67) {
            // Argentina has no wide range: 67, 68 and 69 each map to one card, about 0.52% apiece.
            argentina_29.SetActive(true);
            if (Argentina_29.p == 0) 
                argentina_29_Add.SetActive(true);
        }

        if (RandomNumbers == 68) {
            argentina_30.SetActive(true);
            if (Argentina_30.q == 0) argentina_30_Add.SetActive(true);
        }

        if (RandomNumbers == 69) {
            argentina_31.SetActive(true);
            if (Argentina_31.r == 0) argentina_31_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 69 && RandomNumbers <= 89) {
            // England has two wide ranges: england_37 at 70 to 89 (20 values) and england_38 at 90
            // to 100 (11 values, about 5.7%). That leaves 101 for england_39.
            england_37.SetActive(true);
            if (England_37.aw == 0) england_37_Add.SetActive(true);
        }

        if (RandomNumbers > 89 && RandomNumbers <= 100) {
            england_38.SetActive(true);
            if (England_38.ax == 0) england_38_Add.SetActive(true);
        }

        if (RandomNumbers == 101) {
            england_39.SetActive(true);
            if (England_39.ay == 0) england_39_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 101 && RandomNumbers <= 140) {
            // 102 to 140 is 39 values, the widest range in this table, so roughly one standard
            // open in five shows this card.
            portugal_45.SetActive(true);
            if (Portugal_45.cd == 0) 
                portugal_45_Add.SetActive(true);
        }

        if (RandomNumbers == 141) {
            portugal_46.SetActive(true);
            if (Portugal_46.ce == 0) portugal_46_Add.SetActive(true);
        }

        if (RandomNumbers == 142) {
            portugal_47.SetActive(true);
            if (Portugal_47.cf == 0) portugal_47_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 142 && RandomNumbers <= 150) {
            // italy_53 covers 143 to 150, which is 8 values or about 4.2%.
            italy_53.SetActive(true);
            if (Italy_53.bm == 0) italy_53_Add.SetActive(true);
        }

        if (RandomNumbers == 151) {
            italy_54.SetActive(true);
            if (Italy_54.bn == 0) italy_54_Add.SetActive(true);
        }

        if (RandomNumbers == 152) {
            italy_55.SetActive(true);
            if (Italy_55.bo == 0) italy_55_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers == 153)
            CoinsBonus.SetActive(true);

        //-------------------------------//

        if (RandomNumbers > 153 && RandomNumbers <= 155) {
            // netherlands_61 takes 154 and 155. From here on the wide ranges are small: 141 of the
            // 192 values, about 73%, fall in 0 to 140.
            netherlands_61.SetActive(true); 
            if (Netherlands_61.bu == 0) netherlands_61_Add.SetActive(true);
        }

        if (RandomNumbers == 156) {
            netherlands_62.SetActive(true);
            if (Netherlands_62.bv == 0) netherlands_62_Add.SetActive(true);
        }

        if (RandomNumbers == 157) {
            netherlands_63.SetActive(true);
            if (Netherlands_63.bw == 0) netherlands_63_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 157 && RandomNumbers <= 160) {
            // belgium_69 takes 158 to 160, 3 values, and 161 and 162 go to the other two Belgium
            // cards.
            belgium_69.SetActive(true);
            if (Belgium_69.x == 0) belgium_69_Add.SetActive(true);
        }

        if (RandomNumbers == 161) {
            belgium_70.SetActive(true);
            if (Belgium_70.y == 0) belgium_70_Add.SetActive(true);
        }

        if (RandomNumbers == 162) {
            belgium_71.SetActive(true);
            if (Belgium_71.z == 0) belgium_71_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers == 163) {
            // Brazil, like Argentina, has only single values: 163, 164 and 165.
            brazil_77.SetActive(true);
            if (Brazil_77.af == 0) brazil_77_Add.SetActive(true);
        }

        if (RandomNumbers == 164) {
            brazil_78.SetActive(true);
            if (Brazil_78.ag == 0) brazil_78_Add.SetActive(true);
        }

        if (RandomNumbers == 165) {
            brazil_79.SetActive(true);
            if (Brazil_79.ah == 0) brazil_79_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 165 && RandomNumbers <= 167) {
            // france_85 takes 166 and 167, then 168 and 169 go to the single France cards.
            france_85.SetActive(true);
            if (France_85.be == 0) france_85_Add.SetActive(true);
        }

        if (RandomNumbers == 168) {
            france_86.SetActive(true);
            if (France_86.bf == 0) france_86_Add.SetActive(true);
        }

        if (RandomNumbers == 169) {
            france_87.SetActive(true);
            if (France_87.bg == 0) france_87_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 169 && RandomNumbers <= 173) {
            // colombia_93 takes 170 to 173, 4 values or about 2.1%. 174 and 175 are the last basic
            // results in this table.
            colombia_93.SetActive(true);
            if (Colombia_93.an == 0) colombia_93_Add.SetActive(true);
        }

        if (RandomNumbers == 174) {
            colombia_94.SetActive(true);
            if (Colombia_94.ao == 0) colombia_94_Add.SetActive(true);
        }

        if (RandomNumbers == 175) {
            colombia_95.SetActive(true);
            if (Colombia_95.ap == 0) colombia_95_Add.SetActive(true);
        }

        //-------------------------------//
        if (RandomNumbers == 176) {
            // From 176 upward every card is special and gets one value: OTW at 176 to 178, icons
            // at 179 to 181, TOTW at 182 to 185, Hero at 186 and 187, Halloween at 188 to 191.
            // That is 16 values together, about 8.3%.
            otw_1.SetActive(true);
            if (OTW_1.cy == 0) otw_1_Add.SetActive(true);
        }
        if (RandomNumbers == 177) {
            otw_2.SetActive(true);
            if (OTW_2.cz == 0) 
                otw_2_Add.SetActive(true);
        }

        if (RandomNumbers == 178) {
            otw_3.SetActive(true);
            if (OTW_3.da == 0) otw_3_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers == 179) {
            // Icons 9006 to 9008 sit at 179 to 181 here, but at 181 to 183 in the icon table and
            // at 108 to 110 in the mega table, so a preset RandomNumbers picks different icons in
            // each pack.
            icon_9006.SetActive(true);
            if (Icon_9006.cu == 0) icon_9006_Add.SetActive(true);
        }

        if (RandomNumbers == 180) {
            icon_9007.SetActive(true);
            if (Icon_9007.cv == 0) icon_9007_Add.SetActive(true);
        }

        if (RandomNumbers == 181) {
            icon_9008.SetActive(true);
            if (Icon_9008.cw == 0) icon_9008_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers == 182) {
            // Each TOTW card has its own value, 182 to 185, so together they appear in about 2.1%
            // of standard opens.
            totw_25.SetActive(true);
            if (TOTW_25.ep == 0) totw_25_Add.SetActive(true);
        }

        if (RandomNumbers == 183) {
            totw_26.SetActive(true);
            if (TOTW_26.eq == 0) totw_26_Add.SetActive(true);
        }

        if (RandomNumbers == 184) {
            totw_27.SetActive(true);
            if (TOTW_27.er == 0)
                totw_27_Add.SetActive(true);
        }

        if (RandomNumbers == 185) {
            totw_28.SetActive(true);
            if (TOTW_28.es == 0) totw_28_Add.SetActive(true);
        }

        //-------------------------------//
        if (RandomNumbers == 186) {
            // hero_0 and hero_1 take 186 and 187, and both are checked against their own class's
            // static value before the partner is shown.
            hero_0.SetActive(true);
            if (Hero_0.hero_0 == 0) hero_0_Add.SetActive(true);
        }

        if (RandomNumbers == 187) {
            hero_1.SetActive(true);

            if (Hero_1.hero_1 == 0)
                hero_1_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers == 188) {
            // The four Halloween cards close the table at 188 to 191.
            halloween_1.SetActive(true);
            if (Halloween_1.halloween_1 == 0) halloween_1_Add.SetActive(true);
        }

        if (RandomNumbers == 189) {
            halloween_2.SetActive(true);
            if (Halloween_2.halloween_2 == 0) halloween_2_Add.SetActive(true);
        }

        if (RandomNumbers == 190) {
            halloween_3.SetActive(true);
            if (Halloween_3.halloween_3 == 0)
                halloween_3_Add.SetActive(true);
        }

        // 191 is the top value Random.Range(0, 192) can return, so adding a card to this table
        // means raising that bound as well.
        if (RandomNumbers == 191) {
            halloween_4.SetActive(true);
            if (Halloween_4.halloween_4 == 0)
                halloween_4_Add.SetActive(true);
        }

    }
    #endregion

    #region ICON
    // Open with 100 FUT Points
    public virtual void BuyByFUTPoints_IconPack()
    {
        // Within this class, this is the only caller of Open_WithIcon; no coin purchase method
        // opens the icon table.
        if (Global.futpoints < 100)
            NoEnoughCoins.SetActive(true);

        if (Global.futpoints >= 100)
        {
            Global.futpoints -= 100;
            PlayerPrefs.SetInt("futpoints", Global.futpoints);
            // It keeps the same charge-then-open order as the other buy methods, so the saved
            // balance is already reduced when the icon draw runs.
            Open_WithIcon();
        }
    }


    // Main function
    public virtual void Open_WithIcon()
    {
        // This is the icon table, over 0 to 183. Values 0 to 175 map exactly as in Open, so only
        // the smaller divisor shifts the basic odds; for example, poland_5 is 21 of 184, about
        // 11.4%. A preset of 184 to 191 matches nothing here.
        if (Own_RandomNumber == true)
            RandomNumbers = RandomNumbers;
        else
            RandomNumbers = Random.Range(0, 184); // Count from 0 to 183 = 184 values

        // Basic Gold Cards
        if (RandomNumbers <= 20) {
            poland_5.SetActive(true);
            if (Poland_5.poland_5 == 0)
                poland_5_Add.SetActive(true);
        }

        if (RandomNumbers == 21) {
            poland_6.SetActive(true);
            if (Poland_6.poland_6 == 0)
                poland_6_Add.SetActive(true);
        }

        if (RandomNumbers == 22) {
            poland_7.SetActive(true);
            if (Poland_7.poland_7 == 0) poland_7_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 22 && RandomNumbers <= 42) {
            // germany_13 keeps 23 to 42, now 20 of 184 values, about 10.9%.
            germany_13.SetActive(true);
            if (Germany_13.germany_13 == 0) germany_13_Add.SetActive(true);
        }

        if (RandomNumbers == 43) {
            germany_14.SetActive(true);
            if (Germany_14.germany_14 == 0) germany_14_Add.SetActive(true);
        }

        if (RandomNumbers == 44) {
            germany_15.SetActive(true);
            if (Germany_15.germany_15 == 0) germany_15_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 44 && RandomNumbers <= 64) {
            spain_21.SetActive(true);
            if (Spain_21.spain_21 == 0) spain_21_Add.SetActive(true);
        }

        if (RandomNumbers == 65) {
            spain_22.SetActive(true);
            if (Spain_22.spain_22 == 0) spain_22_Add.SetActive(true);
        }

        if (RandomNumbers == 66) {
            spain_23.SetActive(true);
            if (Spain_23.spain_23 == 0) spain_23_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers == 67) {
            argentina_29.SetActive(true);
            if (Argentina_29.p == 0) argentina_29_Add.SetActive(true);
        }

        if (RandomNumbers == 68) {
            argentina_30.SetActive(true);
            if (Argentina_30.q == 0) argentina_30_Add.SetActive(true);
        }

        if (RandomNumbers == 69) {
            argentina_31.SetActive(true);
            if (Argentina_31.r == 0) argentina_31_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 69 && RandomNumbers <= 89) {
            england_37.SetActive(true);
            if (England_37.aw == 0) england_37_Add.SetActive(true);
        }

        if (RandomNumbers > 89 && RandomNumbers <= 100) {
            england_38.SetActive(true);
            if (England_38.ax == 0) england_38_Add.SetActive(true);
        }

        if (RandomNumbers == 101) {
            england_39.SetActive(true);
            if (England_39.ay == 0) england_39_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 101 && RandomNumbers <= 140) {
            // portugal_45 keeps 102 to 140 here too, 39 of 184 values, about 21.2%.
            portugal_45.SetActive(true);
            if (Portugal_45.cd == 0) portugal_45_Add.SetActive(true);
        }

        if (RandomNumbers == 141) {
            portugal_46.SetActive(true);
            if (Portugal_46.ce == 0) portugal_46_Add.SetActive(true);
        }

        if (RandomNumbers == 142) {
            portugal_47.SetActive(true);
            if (Portugal_47.cf == 0) portugal_47_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 142 && RandomNumbers <= 150) {
            italy_53.SetActive(true);
            if (Italy_53.bm == 0) italy_53_Add.SetActive(true);
        }

        if (RandomNumbers == 151) {
            italy_54.SetActive(true);
            if (Italy_54.bn == 0) italy_54_Add.SetActive(true);
        }

        if (RandomNumbers == 152) {
            italy_55.SetActive(true);
            if (Italy_55.bo == 0) italy_55_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers == 153)
            CoinsBonus.SetActive(true);

        //-------------------------------//

        if (RandomNumbers > 153 && RandomNumbers <= 155) {
            // CoinsBonus at 153 and every range after it match Open. Only the tail from 176 on
            // differs.
            netherlands_61.SetActive(true);
            if (Netherlands_61.bu == 0) netherlands_61_Add.SetActive(true);
        }

        if (RandomNumbers == 156) {
            netherlands_62.SetActive(true);
            if (Netherlands_62.bv == 0) netherlands_62_Add.SetActive(true);
        }

        if (RandomNumbers == 157) {
            netherlands_63.SetActive(true);
            if (Netherlands_63.bw == 0) netherlands_63_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 157 && RandomNumbers <= 160) {
            belgium_69.SetActive(true);
            if (Belgium_69.x == 0) belgium_69_Add.SetActive(true);
        }

        if (RandomNumbers == 161) {
            belgium_70.SetActive(true);
            if (Belgium_70.y == 0) belgium_70_Add.SetActive(true);
        }

        if (RandomNumbers == 162) {
            belgium_71.SetActive(true);
            if (Belgium_71.z == 0) belgium_71_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers == 163) {
            brazil_77.SetActive(true);
            if (Brazil_77.af == 0) brazil_77_Add.SetActive(true);
        }

        if (RandomNumbers == 164) {
            brazil_78.SetActive(true);
            if (Brazil_78.ag == 0) brazil_78_Add.SetActive(true);
        }

        if (RandomNumbers == 165) {
            brazil_79.SetActive(true);
            if (Brazil_79.ah == 0) brazil_79_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 165 && RandomNumbers <= 167) {
            france_85.SetActive(true);
            if (France_85.be == 0) france_85_Add.SetActive(true);
        }

        if (RandomNumbers == 168) {
            france_86.SetActive(true);
            if (France_86.bf == 0) france_86_Add.SetActive(true);
        }

        if (RandomNumbers == 169) {
            france_87.SetActive(true);
            if (France_87.bg == 0) france_87_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 169 && RandomNumbers <= 173) {
            colombia_93.SetActive(true);
            if (Colombia_93.an == 0) colombia_93_Add.SetActive(true);
        }

        if (RandomNumbers == 174) {
            colombia_94.SetActive(true);
            if (Colombia_94.ao == 0) colombia_94_Add.SetActive(true);
        }

        if (RandomNumbers == 175) {
            colombia_95.SetActive(true);
            if (Colombia_95.ap == 0) colombia_95_Add.SetActive(true);
        }

        //-------------------------------//
        if (RandomNumbers == 176) {
            // The tail here holds eight icons and nothing else: 9000 to 9004 at 176 to 180, then
            // 9006 to 9008 at 181 to 183. Each icon has 1 in 184, and some icon appears in 8 of
            // 184 opens, about 4.3%.
            icon_9000.SetActive(true);
            if (Icon_9000.icon_9000 == 0) icon_9000_Add.SetActive(true);
        }
        if (RandomNumbers == 177) {
            icon_9001.SetActive(true);
            if (Icon_9001.icon_9001 == 0) icon_9001_Add.SetActive(true);
        }


        if (RandomNumbers == 178) {
            icon_9002.SetActive(true);
            if (Icon_9002.icon_9002 == 0) icon_9002_Add.SetActive(true);
        }


        if (RandomNumbers == 179) {
            icon_9003.SetActive(true);
            // Icon_9003 and Icon_9004 are tested through cr and cs, unlike the three icons above,
            // whose fields share the class name. The zero test works the same way.
            if (Icon_9003.cr == 0) icon_9003_Add.SetActive(true);
        }


        if (RandomNumbers == 180) {
            icon_9004.SetActive(true);
            if (Icon_9004.cs == 0) icon_9004_Add.SetActive(true);
        }



        if (RandomNumbers == 181) {
            icon_9006.SetActive(true);
            if (Icon_9006.cu == 0) icon_9006_Add.SetActive(true);
        }

        if (RandomNumbers == 182) {
            icon_9007.SetActive(true);
            if (Icon_9007.cv == 0) icon_9007_Add.SetActive(true);
        }

        // 183 is the largest value Random.Range(0, 184) returns, so this is the last block of the
        // icon table.
        if (RandomNumbers == 183) {
            icon_9008.SetActive(true);
            if (Icon_9008.cw == 0) icon_9008_Add.SetActive(true);
        }
    }

    #endregion

    #region MEGA GOLD PREMIUM
    // Open with 50000 Coins
    public virtual void BuyByCoins_MegaGoldPremium()
    {
        // The mega coin price of 50000 is 2.5 times the standard 20000, while its FUT price stays
        // at 100 like the other packs.
        if (Global.coins < 50000)
            NoEnoughCoins.SetActive(true);

        if (Global.coins >= 50000)
        {
            // Example: 60000 coins leaves 10000, which is saved under "coins" before the draw.
            Global.coins -= 50000;
            PlayerPrefs.SetInt("coins", Global.coins);
            Open_MegaGoldPremium();
        }
    }
    

    // Open with 100 FUT Points
    public virtual void BuyByFUTPoints_MegaGoldPremium()
    {
        // A refused FUT purchase shows the same NoEnoughCoins object as a refused coin purchase.
        if (Global.futpoints < 100)
            NoEnoughCoins.SetActive(true);

        if (Global.futpoints >= 100)
        {
            Global.futpoints -= 100;
            PlayerPrefs.SetInt("futpoints", Global.futpoints);
            // Unlike the icon pack, the mega pack can be bought with either currency, and both
            // paths reach the same table.
            Open_MegaGoldPremium();
        }
    }


    // Main function
    public virtual void Open_MegaGoldPremium()
    {
        // Mega draw over 115 values, because the int Random.Range excludes its upper bound. The
        // basic ranges are narrower than in the standard pack, so each single-value card weighs
        // more here: 1/115 is about 0.87%, against 0.52%. For example, poland_5 covers 0–10, which
        // is 11 values or about 9.6%.
        if (Own_RandomNumber == true)
            RandomNumbers = RandomNumbers;
        else
            RandomNumbers = Random.Range(0, 115); // Count from 0 to 114 = 115 values

        // Basic Gold Cards
        if (RandomNumbers <= 10)
        {
            poland_5.SetActive(true);
            if (Poland_5.poland_5 == 0) poland_5_Add.SetActive(true);
        }

        if (RandomNumbers == 11)
        {
            poland_6.SetActive(true);
            if (Poland_6.poland_6 == 0) poland_6_Add.SetActive(true);
        }

        if (RandomNumbers == 12)
        {
            poland_7.SetActive(true);
            if (Poland_7.poland_7 == 0) poland_7_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 12 && RandomNumbers <= 20)
        {
            // germany_13 drops to 13 to 20 here, 8 values or about 7.0%, against 20 values in the
            // standard table.
            germany_13.SetActive(true);
            if (Germany_13.germany_13 == 0) germany_13_Add.SetActive(true);
        }

        if (RandomNumbers == 21)
        {
            germany_14.SetActive(true);
            if (Germany_14.germany_14 == 0) germany_14_Add.SetActive(true);
        }

        if (RandomNumbers == 22)
        {
            germany_15.SetActive(true);
            if (Germany_15.germany_15 == 0) germany_15_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 22 && RandomNumbers <= 32)
        {
            // spain_21 covers 23 to 32, which is 10 values or about 8.7%.
            spain_21.SetActive(true);
            if (Spain_21.spain_21 == 0) spain_21_Add.SetActive(true);
        }

        if (RandomNumbers == 33)
        {
            spain_22.SetActive(true);
            if (Spain_22.spain_22 == 0) spain_22_Add.SetActive(true);
        }

        if (RandomNumbers == 34)
        {
            spain_23.SetActive(true);
            if (Spain_23.spain_23 == 0) spain_23_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers == 35)
        {
            // Argentina keeps its three single values, now at 35, 36 and 37.
            argentina_29.SetActive(true);
            if (Argentina_29.p == 0) argentina_29_Add.SetActive(true);
        }

        if (RandomNumbers == 36)
        {
            argentina_30.SetActive(true);
            if (Argentina_30.q == 0) argentina_30_Add.SetActive(true);
        }

        if (RandomNumbers == 37)
        {
            argentina_31.SetActive(true);
            if (Argentina_31.r == 0) argentina_31_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 37 && RandomNumbers <= 50)
        {
            // In the mega pack England has two heavy cards. england_37 gets 38–50, which is 13
            // values or about 11.3%, and england_38 gets 51–62, which is 12 values.
            england_37.SetActive(true);
            if (England_37.aw == 0) england_37_Add.SetActive(true);
        }

        if (RandomNumbers > 50 && RandomNumbers <= 62)
        {
            england_38.SetActive(true);
            if (England_38.ax == 0) england_38_Add.SetActive(true);
        }

        if (RandomNumbers == 63)
        {
            england_39.SetActive(true);
            if (England_39.ay == 0) england_39_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 63 && RandomNumbers <= 75)
        {
            // portugal_45 shrinks here to 64–75, 12 values or about 10.4%, against about 20.3% in
            // the standard pack.
            portugal_45.SetActive(true);
            if (Portugal_45.cd == 0) portugal_45_Add.SetActive(true);
        }

        if (RandomNumbers == 76)
        {
            portugal_46.SetActive(true);
            if (Portugal_46.ce == 0) portugal_46_Add.SetActive(true);
        }

        if (RandomNumbers == 77)
        {
            portugal_47.SetActive(true);
            if (Portugal_47.cf == 0) portugal_47_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 77 && RandomNumbers <= 80)
        {
            // italy_53 covers only 78 to 80 here, 3 values, against 8 in the standard table.
            italy_53.SetActive(true);
            if (Italy_53.bm == 0) italy_53_Add.SetActive(true);
        }

        if (RandomNumbers == 81)
        {
            italy_54.SetActive(true);
            if (Italy_54.bn == 0) italy_54_Add.SetActive(true);
        }

        if (RandomNumbers == 82)
        {
            italy_55.SetActive(true);
            if (Italy_55.bo == 0) italy_55_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers == 83)
            CoinsBonus.SetActive(true);

        //-------------------------------//

        if (RandomNumbers > 83 && RandomNumbers <= 85)
        {
            // After the coin bonus at 83, netherlands_61 takes 84 and 85, the same 2-value width
            // as in the standard table.
            netherlands_61.SetActive(true);
            if (Netherlands_61.bu == 0) netherlands_61_Add.SetActive(true);
        }

        if (RandomNumbers == 86)
        {
            netherlands_62.SetActive(true);
            if (Netherlands_62.bv == 0) netherlands_62_Add.SetActive(true);
        }

        if (RandomNumbers == 87)
        {
            netherlands_63.SetActive(true);
            if (Netherlands_63.bw == 0) netherlands_63_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 87 && RandomNumbers <= 92)
        {
            // belgium_69 widens here to 88 to 92, 5 values, against 3 in the standard table.
            belgium_69.SetActive(true);
            if (Belgium_69.x == 0) belgium_69_Add.SetActive(true);
        }

        if (RandomNumbers == 93)
        {
            belgium_70.SetActive(true);
            if (Belgium_70.y == 0) belgium_70_Add.SetActive(true);
        }

        if (RandomNumbers == 94)
        {
            belgium_71.SetActive(true);
            if (Belgium_71.z == 0) belgium_71_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers == 95)
        {
            brazil_77.SetActive(true);
            if (Brazil_77.af == 0) brazil_77_Add.SetActive(true);
        }

        if (RandomNumbers == 96)
        {
            brazil_78.SetActive(true);
            if (Brazil_78.ag == 0) brazil_78_Add.SetActive(true);
        }

        if (RandomNumbers == 97)
        {
            brazil_79.SetActive(true);
            if (Brazil_79.ah == 0) brazil_79_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 97 && RandomNumbers <= 100)
        {
            // france_85 covers 98 to 100, 3 values, one more than in the standard table.
            france_85.SetActive(true);
            if (France_85.be == 0) france_85_Add.SetActive(true);
        }

        if (RandomNumbers == 101)
        {
            france_86.SetActive(true);
            if (France_86.bf == 0) france_86_Add.SetActive(true);
        }

        if (RandomNumbers == 102)
        {
            france_87.SetActive(true);
            if (France_87.bg == 0) france_87_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers > 102 && RandomNumbers <= 105)
        {
            // colombia_93 takes 103 to 105, 3 values, one fewer than in the standard table.
            colombia_93.SetActive(true);
            if (Colombia_93.an == 0) colombia_93_Add.SetActive(true);
        }

        if (RandomNumbers == 106)
        {
            colombia_94.SetActive(true);
            if (Colombia_94.ao == 0) colombia_94_Add.SetActive(true);
        }

        if (RandomNumbers == 107)
        {
            colombia_95.SetActive(true);
            if (Colombia_95.ap == 0) colombia_95_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers == 108)
        {
            // Only icons 9006 to 9008 appear in this table, at 108 to 110; icons 9000 to 9004 stay
            // exclusive to the icon pack.
            icon_9006.SetActive(true);
            if (Icon_9006.cu == 0) icon_9006_Add.SetActive(true);
        }

        if (RandomNumbers == 109)
        {
            icon_9007.SetActive(true);
            if (Icon_9007.cv == 0) icon_9007_Add.SetActive(true);
        }

        if (RandomNumbers == 110)
        {
            icon_9008.SetActive(true);
            if (Icon_9008.cw == 0) icon_9008_Add.SetActive(true);
        }

        //-------------------------------//

        if (RandomNumbers == 111)
        {
            // The tail is four OTW cards at 111 to 114, with no TOTW, Hero or Halloween results.
            // Together with the icons, 108 to 114 give a special card in 7 of 115 opens, about
            // 6.1%.
            otw_1.SetActive(true);
            if (OTW_1.cy == 0) otw_1_Add.SetActive(true);
        }

        if (RandomNumbers == 112)
        {
            otw_2.SetActive(true);
            if (OTW_2.cz == 0) otw_2_Add.SetActive(true);
        }

        if (RandomNumbers == 113)
        {
            otw_3.SetActive(true);
            if (OTW_3.da == 0) otw_3_Add.SetActive(true);
        }

        if (RandomNumbers == 114)
        {
            // otw_5 appears only in this table. 114 is the highest value Random.Range(0, 115)
            // returns, so adding a card here means raising that bound.
            otw_5.SetActive(true);
            if (OTW_5.dc == 0) otw_5_Add.SetActive(true);
        }

    }

    #endregion
}
