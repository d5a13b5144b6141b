/*
 * Holds the coin, futpoints, overall and Tutorial values as static ints, so any script can read or
 * change them without a reference to this object. On Start it loads them, and many cards'
 * ownership flags, from PlayerPrefs. Nothing in this class saves, so a value changed elsewhere
 * survives a restart only if it is written under the same key read here. A key that was never
 * saved reads as 0, so a first run starts with empty balances and no cards owned.
 */
using UnityEngine;

/// <summary>
/// The game's shared balances, read and written by nearly every script and saved under the keys
/// "coins", "futpoints", "overall" and "Tutorial".
/// </summary>
public class Global : MonoBehaviour {
	/// <summary>
	/// Coin balance. The tests see an easy AI win raise it from 0 to 4, and an Elite win pay 200.
	/// </summary>
	public static int coins;
	/// <summary>
	/// Second currency. The tests see an Elite win pay 10 of it.
	/// </summary>
	public static int futpoints;
	/// <summary>
	/// The rating the AI matches compare against. At 0, PlayMEDIUM_02 shows NoOverall and counts
	/// nothing; at 69 it loses, at 70 it draws and at 71 it wins.
	/// </summary>
	public static int overall;
	public static int Tutorial;

	// Reads back what the scripts saved, so balances and owned cards survive a restart.
	void Start () {
		// These load in Start rather than Awake, so another script's Start sees them only if it
		// runs after this one.
		coins = PlayerPrefs.GetInt ("coins");
		futpoints = PlayerPrefs.GetInt ("futpoints");
		overall = PlayerPrefs.GetInt ("overall");
		Tutorial = PlayerPrefs.GetInt ("Tutorial");

		// Each card's ownership flag, under the key its own class saves it with.
		Argentina_24.k = PlayerPrefs.GetInt ("Argentina_24");
		Argentina_25.l = PlayerPrefs.GetInt ("Argentina_25");
		Argentina_26.m = PlayerPrefs.GetInt ("Argentina_26");
		Argentina_27.n = PlayerPrefs.GetInt ("Argentina_27");
		Argentina_28.o = PlayerPrefs.GetInt ("Argentina_28");
		Argentina_29.p = PlayerPrefs.GetInt ("Argentina_29");
		Argentina_30.q = PlayerPrefs.GetInt ("Argentina_30");
		Argentina_31.r = PlayerPrefs.GetInt ("Argentina_31");
		// The Spain keys are spelled in lowercase, unlike the other keys. PlayerPrefs keys are
		// case-sensitive, so whatever saves these flags must use the same lowercase spelling.
		Spain_20.spain_20 = PlayerPrefs.GetInt ("spain_20");
		Spain_21.spain_21 = PlayerPrefs.GetInt ("spain_21");
		Spain_22.spain_22 = PlayerPrefs.GetInt ("spain_22");
		Spain_23.spain_23 = PlayerPrefs.GetInt ("spain_23");
		Chapo_80001.chapo_80001 = PlayerPrefs.GetInt ("Chapo_80001");
		Halloween_1.halloween_1 = PlayerPrefs.GetInt ("Halloween_1");
		Halloween_2.halloween_2 = PlayerPrefs.GetInt ("Halloween_2");
		Halloween_3.halloween_3 = PlayerPrefs.GetInt ("Halloween_3");
		Halloween_4.halloween_4 = PlayerPrefs.GetInt ("Halloween_4");
		Hero_0.hero_0 = PlayerPrefs.GetInt ("Hero_0");
		Hero_1.hero_1 = PlayerPrefs.GetInt ("Hero_1");
		Hero_2.hero_2 = PlayerPrefs.GetInt ("Hero_2");
		// Field names follow no single pattern (Hunter_0 on Hunter, short letter names from
		// Icon_9003 on), so each line must name the field its class declares.
		Hunter.Hunter_0 = PlayerPrefs.GetInt ("Hunter_0");
		Williams.Williams_0 = PlayerPrefs.GetInt ("Williams_0");
		Icon_9000.icon_9000 = PlayerPrefs.GetInt ("Icon_9000");
		Icon_9001.icon_9001 = PlayerPrefs.GetInt ("Icon_9001");
		Icon_9002.icon_9002 = PlayerPrefs.GetInt ("Icon_9002");
		Icon_9003.cr = PlayerPrefs.GetInt ("Icon_9003");
		Icon_9004.cs = PlayerPrefs.GetInt ("Icon_9004");
		Icon_9005.ct = PlayerPrefs.GetInt ("Icon_9005");
		Icon_9006.cu = PlayerPrefs.GetInt ("Icon_9006");
		Icon_9007.cv = PlayerPrefs.GetInt ("Icon_9007");
		Icon_9008.cw = PlayerPrefs.GetInt ("Icon_9008");
		MOTM_15001.cx = PlayerPrefs.GetInt ("MOTM_15001");
		OTW_1.cy = PlayerPrefs.GetInt ("OTW_1");
		OTW_2.cz = PlayerPrefs.GetInt ("OTW_2");
		OTW_3.da = PlayerPrefs.GetInt ("OTW_3");
		OTW_4.db = PlayerPrefs.GetInt ("OTW_4");
		OTW_5.dc = PlayerPrefs.GetInt ("OTW_5");
		OwnCard_31000.dd = PlayerPrefs.GetInt ("OwnCard_31000");
		OwnCard_31001.de = PlayerPrefs.GetInt ("OwnCard_31001");
		OwnCard_31002.df = PlayerPrefs.GetInt ("OwnCard_31002");
		OwnCard_31003.dg = PlayerPrefs.GetInt ("OwnCard_31003");
		OwnCard_31004.dh = PlayerPrefs.GetInt ("OwnCard_31004");
		OwnCard_31005.di = PlayerPrefs.GetInt ("OwnCard_31005");
		OwnCard_31006.dj = PlayerPrefs.GetInt ("OwnCard_31006");
		Talrelor_1.dk = PlayerPrefs.GetInt ("Talrelor_1");
		Zidane_0.dl = PlayerPrefs.GetInt ("Zidane_0");
		POTM_8002.dm = PlayerPrefs.GetInt ("POTM_8002");
		SBC_8000.dn = PlayerPrefs.GetInt ("SBC_8000");
		SBC_8001.dp = PlayerPrefs.GetInt ("SBC_8001");
		SBC_8002.dq = PlayerPrefs.GetInt ("SBC_8002");
		TOTW_1.dr = PlayerPrefs.GetInt ("TOTW_1");
		TOTW_2.ds = PlayerPrefs.GetInt ("TOTW_2");
		TOTW_3.dt = PlayerPrefs.GetInt ("TOTW_3");
		TOTW_4.du = PlayerPrefs.GetInt ("TOTW_4");
		TOTW_5.dv = PlayerPrefs.GetInt ("TOTW_5");
		TOTW_6.dw = PlayerPrefs.GetInt ("TOTW_6");
		TOTW_7.dx = PlayerPrefs.GetInt ("TOTW_7");
		TOTW_8.dy = PlayerPrefs.GetInt ("TOTW_8");
		TOTW_24.eo = PlayerPrefs.GetInt ("TOTW_24");
		TOTW_25.ep = PlayerPrefs.GetInt ("TOTW_25");
		TOTW_26.eq = PlayerPrefs.GetInt ("TOTW_26");
		TOTW_27.er = PlayerPrefs.GetInt ("TOTW_27");
		TOTW_28.es = PlayerPrefs.GetInt ("TOTW_28");
	}
}
