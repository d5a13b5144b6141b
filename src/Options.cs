/// <summary>
/// Applies display settings saved in PlayerPrefs: which of nine backgrounds shows, whether the ads
/// object shows, and three shortcut buttons. Setter methods write an id and toggle their object at
/// once. Update re-reads every key each frame and rebuilds visibility from them, so the stored ids,
/// not the last toggle, decide what stays visible. RemoveADS is the only setting that costs FUT
/// points.
/// </summary>
[System.Serializable]
public class Options : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject Background_;
	
	/// <summary>
	/// In Update, 0 or any value outside 1–9 leaves all nine numbered backgrounds hidden.
	/// </summary>
	public int Background_id;
	
	public UnityEngine.GameObject Background_01;
	
	public UnityEngine.GameObject Background_02;
	
	public UnityEngine.GameObject Background_03;
	
	public UnityEngine.GameObject Background_04;
	
	public UnityEngine.GameObject Background_05;
	
	public UnityEngine.GameObject Background_06;
	
	public UnityEngine.GameObject Background_07;
	
	public UnityEngine.GameObject Background_08;
	
	public UnityEngine.GameObject Background_09;
	
	/// <summary>
	/// 0, which is also the GetInt default on a fresh install, shows the ads object; RemoveADS
	/// writes 1.
	/// </summary>
	public int ads_id;
	
	public UnityEngine.GameObject ads;
	
	/// <summary>
	/// The meaning of 1 differs by shortcut. Here 1 shows YourCards, but for EarnPoints and
	/// MatchAlerts 1 hides the button and 0 shows it. So when the keys are absent, YourCards is
	/// hidden and the other two are shown.
	/// </summary>
	public int YourCards_Shortcut_id;
	
	public UnityEngine.GameObject YourCards_Shortcut;
	
	public int EarnPoints_Shortcut_id;
	
	public UnityEngine.GameObject EarnPoints_Shortcut;
	
	public int MatchAlerts_Shortcut_id;
	
	public UnityEngine.GameObject MatchAlerts_Shortcut;
	
	public UnityEngine.GameObject NoEnoughCoins;
	
	public UnityEngine.GameObject AdsRemoved;
	
	public virtual void Start ()
	{
		this.Background_id = UnityEngine.PlayerPrefs.GetInt("Background_id");
		this.ads_id = UnityEngine.PlayerPrefs.GetInt("ads_id");
		// Background_ is activated once here and never deactivated by this class, so it stays
		// active whatever Background_id holds.
		this.Background_.SetActive(true);
	}
	
	public virtual void Update ()
	{
		// Because every key is re-read each frame, a value written by any script takes effect on
		// the next frame.
		this.Background_id = UnityEngine.PlayerPrefs.GetInt("Background_id");
		this.ads_id = UnityEngine.PlayerPrefs.GetInt("ads_id");
		this.EarnPoints_Shortcut_id = UnityEngine.PlayerPrefs.GetInt("EarnPoints_Shortcut_id");
		this.YourCards_Shortcut_id = UnityEngine.PlayerPrefs.GetInt("YourCards_Shortcut_id");
		this.MatchAlerts_Shortcut_id = UnityEngine.PlayerPrefs.GetInt("MatchAlerts_Shortcut_id");
		if (this.ads_id == 0)
		{
			this.ads.SetActive(true);
		}
		else
		{
			this.ads.SetActive(false);
		}
		if (this.YourCards_Shortcut_id == 1)
		{
			this.YourCards_Shortcut.SetActive(true);
		}
		else
		{
			this.YourCards_Shortcut.SetActive(false);
		}
		if (this.EarnPoints_Shortcut_id == 1)
		{
			this.EarnPoints_Shortcut.SetActive(false);
		}
		else
		{
			this.EarnPoints_Shortcut.SetActive(true);
		}
		if (this.MatchAlerts_Shortcut_id == 0)
		{
			this.MatchAlerts_Shortcut.SetActive(true);
		}
		else
		{
			this.MatchAlerts_Shortcut.SetActive(false);
		}
		// Each background has its own test, so exactly one is active for ids 1–9 and none
		// otherwise. For example, id 4 turns Background_04 on and the other eight off.
		if (this.Background_id == 1)
		{
			this.Background_01.SetActive(true);
		}
		else
		{
			this.Background_01.SetActive(false);
		}
		if (this.Background_id == 2)
		{
			this.Background_02.SetActive(true);
		}
		else
		{
			this.Background_02.SetActive(false);
		}
		if (this.Background_id == 3)
		{
			this.Background_03.SetActive(true);
		}
		else
		{
			this.Background_03.SetActive(false);
		}
		if (this.Background_id == 4)
		{
			this.Background_04.SetActive(true);
		}
		else
		{
			this.Background_04.SetActive(false);
		}
		if (this.Background_id == 5)
		{
			this.Background_05.SetActive(true);
		}
		else
		{
			this.Background_05.SetActive(false);
		}
		if (this.Background_id == 6)
		{
			this.Background_06.SetActive(true);
		}
		else
		{
			this.Background_06.SetActive(false);
		}
		if (this.Background_id == 7)
		{
			this.Background_07.SetActive(true);
		}
		else
		{
			this.Background_07.SetActive(false);
		}
		if (this.Background_id == 8)
		{
			this.Background_08.SetActive(true);
		}
		else
		{
			this.Background_08.SetActive(false);
		}
		if (this.Background_id == 9)
		{
			this.Background_09.SetActive(true);
		}
		else
		{
			this.Background_09.SetActive(false);
		}
	}
	
	/// <summary>
	/// A setter enables only its own background. Update turns the previously shown one off on the
	/// next frame, once the new id no longer matches it.
	/// </summary>
	public virtual void Background_1_Set ()
	{
		this.Background_id = 1;
		UnityEngine.PlayerPrefs.SetInt("Background_id", this.Background_id);
		this.Background_01.SetActive(true);
	}
	
	public virtual void Background_2_Set ()
	{
		this.Background_id = 2;
		UnityEngine.PlayerPrefs.SetInt("Background_id", this.Background_id);
		this.Background_02.SetActive(true);
	}
	
	public virtual void Background_3_Set ()
	{
		this.Background_id = 3;
		UnityEngine.PlayerPrefs.SetInt("Background_id", this.Background_id);
		this.Background_03.SetActive(true);
	}
	
	public virtual void Background_4_Set ()
	{
		this.Background_id = 4;
		UnityEngine.PlayerPrefs.SetInt("Background_id", this.Background_id);
		this.Background_04.SetActive(true);
	}
	
	public virtual void Background_5_Set ()
	{
		this.Background_id = 5;
		UnityEngine.PlayerPrefs.SetInt("Background_id", this.Background_id);
		this.Background_05.SetActive(true);
	}
	
	public virtual void Background_6_Set ()
	{
		this.Background_id = 6;
		UnityEngine.PlayerPrefs.SetInt("Background_id", this.Background_id);
		this.Background_06.SetActive(true);
	}
	
	public virtual void Background_7_Set ()
	{
		this.Background_id = 7;
		UnityEngine.PlayerPrefs.SetInt("Background_id", this.Background_id);
		this.Background_07.SetActive(true);
	}
	
	public virtual void Background_8_Set ()
	{
		this.Background_id = 8;
		UnityEngine.PlayerPrefs.SetInt("Background_id", this.Background_id);
		this.Background_08.SetActive(true);
	}
	
	public virtual void Background_9_Set ()
	{
		this.Background_id = 9;
		UnityEngine.PlayerPrefs.SetInt("Background_id", this.Background_id);
		this.Background_09.SetActive(true);
	}
	
	/// <summary>
	/// The charge comes from Global.futpoints; below 2000 only NoEnoughCoins is shown. With 2500
	/// points, 500 remain, ads_id is saved as 1, and Update keeps the ads object hidden from then
	/// on.
	/// </summary>
	public virtual void RemoveADS ()
	{
		if (Global.futpoints < 2000)
		{
			this.NoEnoughCoins.SetActive(true);
		}
		if (Global.futpoints >= 2000)
		{
			Global.futpoints = Global.futpoints - 2000;
			UnityEngine.PlayerPrefs.SetInt("futpoints", Global.futpoints);
			this.AdsRemoved.SetActive(true);
			this.ads_id = 1;
			UnityEngine.PlayerPrefs.SetInt("ads_id", this.ads_id);
			this.ads.SetActive(false);
		}
	}
	
	/// <summary>
	/// YourCards uses 1 for shown and 0 for hidden, which is why this shortcut starts hidden on a
	/// fresh install.
	/// </summary>
	public virtual void Add_Shortcut_YourCards ()
	{
		this.YourCards_Shortcut_id = 1;
		UnityEngine.PlayerPrefs.SetInt("YourCards_Shortcut_id", this.YourCards_Shortcut_id);
		this.YourCards_Shortcut.SetActive(true);
	}
	
	public virtual void Remove_Shortcut_YourCards ()
	{
		this.YourCards_Shortcut_id = 0;
		UnityEngine.PlayerPrefs.SetInt("YourCards_Shortcut_id", this.YourCards_Shortcut_id);
		this.YourCards_Shortcut.SetActive(false);
	}
	
	/// <summary>
	/// EarnPoints uses inverted ids: adding writes 0 and removing writes 1, matching Update, where
	/// 1 hides the button.
	/// </summary>
	public virtual void Add_Button_EarnPoints ()
	{
		this.EarnPoints_Shortcut_id = 0;
		UnityEngine.PlayerPrefs.SetInt("EarnPoints_Shortcut_id", this.EarnPoints_Shortcut_id);
		this.EarnPoints_Shortcut.SetActive(true);
	}
	
	public virtual void Remove_Button_EarnPoints ()
	{
		this.EarnPoints_Shortcut_id = 1;
		UnityEngine.PlayerPrefs.SetInt("EarnPoints_Shortcut_id", this.EarnPoints_Shortcut_id);
		this.EarnPoints_Shortcut.SetActive(false);
	}
	
	/// <summary>
	/// Same inverted scheme as EarnPoints: 0 shows MatchAlerts and 1 hides it.
	/// </summary>
	public virtual void Add_Button_MatchAlerts ()
	{
		this.MatchAlerts_Shortcut_id = 0;
		UnityEngine.PlayerPrefs.SetInt("MatchAlerts_Shortcut_id", this.MatchAlerts_Shortcut_id);
		this.MatchAlerts_Shortcut.SetActive(true);
	}
	
	public virtual void Remove_Button_MatchAlerts ()
	{
		this.MatchAlerts_Shortcut_id = 1;
		UnityEngine.PlayerPrefs.SetInt("MatchAlerts_Shortcut_id", this.MatchAlerts_Shortcut_id);
		this.MatchAlerts_Shortcut.SetActive(false);
	}
	
	public virtual void Main ()
	{
	}
}
