/// <summary>
/// Debug grants that change shared game state and save each new value to PlayerPrefs under a fixed
/// key, so other scripts that read those keys pick it up; card and pack grants also show the
/// matching scene object.
/// </summary>
[System.Serializable]
public class Admin : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject OwnCard_Talrelor_1;
	
	public UnityEngine.GameObject OwnCard_Zidane_0;
	
	public UnityEngine.GameObject IsAdmin;
	
	public UnityEngine.GameObject Pack_Talrelor_0_Object;
	
	/// <summary>
	/// The sum is computed in memory and then saved, so a negative Coins subtracts and the stored
	/// total is exactly Global.coins after the add.
	/// </summary>
	public virtual void AddCoins (int Coins)
	{
		Global.coins = Global.coins + Coins;
		UnityEngine.PlayerPrefs.SetInt("coins", Global.coins);
	}
	
	public virtual void AddFUTPoints (int FUTPoints)
	{
		Global.futpoints = Global.futpoints + FUTPoints;
		UnityEngine.PlayerPrefs.SetInt("futpoints", Global.futpoints);
	}
	
	public virtual void AddOwnCard_Talrelor ()
	{
		Talrelor_1.dk = 1;
		UnityEngine.PlayerPrefs.SetInt("Talrelor_1", Talrelor_1.dk);
		this.OwnCard_Talrelor_1.SetActive(true);
	}
	
	public virtual void AddOwnCard_Zidane ()
	{
		Zidane_0.dl = 1;
		UnityEngine.PlayerPrefs.SetInt("Zidane_0", Zidane_0.dl);
		this.OwnCard_Zidane_0.SetActive(true);
	}
	
	public virtual void AddPack_Talrelor ()
	{
		Pack_Talrelor_0.ey = 1;
		UnityEngine.PlayerPrefs.SetInt("Pack_Talrelor_0", Pack_Talrelor_0.ey);
		this.Pack_Talrelor_0_Object.SetActive(true);
	}
	
	/// <summary>
	/// The 0 must also be written to the "Admin" key, because Commands.Update reloads that key
	/// every frame; clearing only the static field would be undone on the next frame.
	/// </summary>
	public virtual void Remove_Admin ()
	{
		Commands.Admin = 0;
		UnityEngine.PlayerPrefs.SetInt("Admin", Commands.Admin);
		this.IsAdmin.SetActive(false);
	}
	
	public virtual void AddFUTExpierience_1000 ()
	{
		Rank_System.experience = Rank_System.experience + 1000;
		UnityEngine.PlayerPrefs.SetInt("experience", Rank_System.experience);
	}
	
	public virtual void Main ()
	{
	}
}
