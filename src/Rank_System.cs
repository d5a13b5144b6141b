/// <summary>
/// Keeps a player experience total in a static field that other scripts also add to, saved under
/// "experience". Each frame it shows the number and the one rank badge whose band contains it. The
/// bands are half-open [low, high) and checked independently, so the fourteen ranges from 0 upward
/// leave no gaps and never overlap.
/// </summary>
[System.Serializable]
public class Rank_System : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static int experience;
	
	public UnityEngine.UI.Text experience_int;
	
	public UnityEngine.GameObject unranked_1_Object;
	
	public UnityEngine.GameObject bronze_1_Object;
	
	public UnityEngine.GameObject bronze_2_Object;
	
	public UnityEngine.GameObject bronze_3_Object;
	
	public UnityEngine.GameObject silver_1_Object;
	
	public UnityEngine.GameObject silver_2_Object;
	
	public UnityEngine.GameObject silver_3_Object;
	
	public UnityEngine.GameObject gold_1_Object;
	
	public UnityEngine.GameObject gold_2_Object;
	
	public UnityEngine.GameObject gold_3_Object;
	
	public UnityEngine.GameObject elite_1_Object;
	
	public UnityEngine.GameObject elite_2_Object;
	
	public UnityEngine.GameObject elite_3_Object;
	
	public UnityEngine.GameObject top_1_Object;
	
	/// <summary>
	/// 1000 is the fallback Start passes to GetInt when no "experience" key exists yet, so a new
	/// player starts unranked.
	/// </summary>
	static Rank_System()
	{
		Rank_System.experience = 1000;
	}
	
	public virtual void Start ()
	{
		Rank_System.experience = UnityEngine.PlayerPrefs.GetInt("experience", Rank_System.experience);
	}
	
	public virtual void Update ()
	{
		// The label is set before the re-read below, so it shows the value from the previous read;
		// a change written to PlayerPrefs reaches the text one frame later.
		this.experience_int.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, Rank_System.experience);
		// Passing the current static as the fallback keeps its value when the key is missing,
		// instead of dropping to 0.
		Rank_System.experience = UnityEngine.PlayerPrefs.GetInt("experience", Rank_System.experience);
		// A negative value matches no band, so every badge is hidden.
		if (Rank_System.experience >= 0 && Rank_System.experience < 1500)
		{
			this.unranked_1_Object.SetActive(true);
		}
		else
		{
			this.unranked_1_Object.SetActive(false);
		}
		// Within a tier the numbers climb from 3 to 1: bronze_3 is the lowest bronze band
		// (1500–2999) and bronze_1 the highest (4000–4999).
		if (Rank_System.experience >= 1500 && Rank_System.experience < 3000)
		{
			this.bronze_3_Object.SetActive(true);
		}
		else
		{
			this.bronze_3_Object.SetActive(false);
		}
		if (Rank_System.experience >= 3000 && Rank_System.experience < 4000)
		{
			this.bronze_2_Object.SetActive(true);
		}
		else
		{
			this.bronze_2_Object.SetActive(false);
		}
		if (Rank_System.experience >= 4000 && Rank_System.experience < 5000)
		{
			this.bronze_1_Object.SetActive(true);
		}
		else
		{
			this.bronze_1_Object.SetActive(false);
		}
		if (Rank_System.experience >= 5000 && Rank_System.experience < 7000)
		{
			this.silver_3_Object.SetActive(true);
		}
		else
		{
			this.silver_3_Object.SetActive(false);
		}
		if (Rank_System.experience >= 7000 && Rank_System.experience < 9000)
		{
			this.silver_2_Object.SetActive(true);
		}
		else
		{
			this.silver_2_Object.SetActive(false);
		}
		if (Rank_System.experience >= 9000 && Rank_System.experience < 10000)
		{
			this.silver_1_Object.SetActive(true);
		}
		else
		{
			this.silver_1_Object.SetActive(false);
		}
		if (Rank_System.experience >= 10000 && Rank_System.experience < 12000)
		{
			this.gold_3_Object.SetActive(true);
		}
		else
		{
			this.gold_3_Object.SetActive(false);
		}
		if (Rank_System.experience >= 12000 && Rank_System.experience < 14000)
		{
			this.gold_2_Object.SetActive(true);
		}
		else
		{
			this.gold_2_Object.SetActive(false);
		}
		// Band widths are uneven. For example, 20000 falls in gold_1 (14000–24999), and
		// AddEXP_1000 would take it to 21000, which is still gold_1.
		if (Rank_System.experience >= 14000 && Rank_System.experience < 25000)
		{
			this.gold_1_Object.SetActive(true);
		}
		else
		{
			this.gold_1_Object.SetActive(false);
		}
		if (Rank_System.experience >= 25000 && Rank_System.experience < 30000)
		{
			this.elite_3_Object.SetActive(true);
		}
		else
		{
			this.elite_3_Object.SetActive(false);
		}
		if (Rank_System.experience >= 30000 && Rank_System.experience < 45000)
		{
			this.elite_2_Object.SetActive(true);
		}
		else
		{
			this.elite_2_Object.SetActive(false);
		}
		if (Rank_System.experience >= 45000 && Rank_System.experience < 100000)
		{
			this.elite_1_Object.SetActive(true);
		}
		else
		{
			this.elite_1_Object.SetActive(false);
		}
		// There is no upper bound: any value from 100000 up shows top_1.
		if (Rank_System.experience >= 100000)
		{
			this.top_1_Object.SetActive(true);
		}
		else
		{
			this.top_1_Object.SetActive(false);
		}
	}
	
	public virtual void AddEXP_1000 ()
	{
		Rank_System.experience = Rank_System.experience + 1000;
		UnityEngine.PlayerPrefs.SetInt("experience", Rank_System.experience);
	}
	
	public virtual void AddEXP_50 ()
	{
		Rank_System.experience = Rank_System.experience + 50;
		UnityEngine.PlayerPrefs.SetInt("experience", Rank_System.experience);
	}
	
	public virtual void Main ()
	{
	}
}
