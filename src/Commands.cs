/// <summary>
/// Matches text typed into an InputField against fixed codes to unlock a card, set the admin flag
/// or show an FPS counter, saving unlocks in PlayerPrefs. The admin flag lives in a static field
/// that Start and Update reload from the "Admin" key, so another script writing that key changes
/// what this one shows.
/// </summary>
[System.Serializable]
public class Commands : UnityEngine.MonoBehaviour
{
	public UnityEngine.UI.InputField field;
	
	/// <summary>
	/// Loaded in Start from "CodeUsed1"; GetInt returns 0 when the key does not exist yet.
	/// </summary>
	public int CodeUsed1;
	
	public UnityEngine.GameObject OwnCard_31000_C;
	
	public UnityEngine.GameObject OwnCard_31001_C;
	
	public UnityEngine.GameObject OwnCard_31002_C;
	
	public UnityEngine.GameObject OwnCard_31003_C;
	
	public UnityEngine.GameObject OwnCard_31004_C;
	
	public UnityEngine.GameObject OwnCard_31005_C;
	
	public UnityEngine.GameObject OwnCard_31006_C;
	
	[System.NonSerialized]
	public static int Admin;
	
	public UnityEngine.GameObject IsAdmin;
	
	public UnityEngine.GameObject FPSCounter;
	
	public UnityEngine.GameObject YourCardIsActive;
	
	static Commands()
	{
		Commands.Admin = 0;
	}
	
	public virtual void Start ()
	{
		this.CodeUsed1 = UnityEngine.PlayerPrefs.GetInt("CodeUsed1");
		Commands.Admin = UnityEngine.PlayerPrefs.GetInt("Admin");
		if (Commands.Admin == 1)
		{
			this.IsAdmin.SetActive(true);
		}
	}
	
	public virtual void Update ()
	{
		// Reloading every frame lets a write to "Admin" from another script take effect here; this
		// path only activates IsAdmin and never hides it.
		Commands.Admin = UnityEngine.PlayerPrefs.GetInt("Admin");
		if (Commands.Admin == 1)
		{
			this.IsAdmin.SetActive(true);
		}
	}
	
	/// <summary>
	/// Each check compares the whole text exactly, including case and spaces. The checks are
	/// separate ifs, so only the branch the text equals runs. Text that matches nothing changes
	/// nothing and gives no feedback.
	/// </summary>
	public virtual void GetCode ()
	{
		if (this.field.text == "3578535357")
		{
			// Sets OwnCard_31000.dd to 1 and saves it under "OwnCard_31000"; entering the same
			// code again only rewrites 1.
			OwnCard_31000.dd = 1;
			UnityEngine.PlayerPrefs.SetInt("OwnCard_31000", OwnCard_31000.dd);
			this.OwnCard_31000_C.SetActive(true);
			this.YourCardIsActive.SetActive(true);
		}
		if (this.field.text == "2636685726")
		{
			OwnCard_31001.de = 1;
			UnityEngine.PlayerPrefs.SetInt("OwnCard_31001", OwnCard_31001.de);
			this.OwnCard_31001_C.SetActive(true);
			this.YourCardIsActive.SetActive(true);
		}
		if (this.field.text == "4575826587")
		{
			OwnCard_31002.df = 1;
			UnityEngine.PlayerPrefs.SetInt("OwnCard_31002", OwnCard_31002.df);
			this.OwnCard_31002_C.SetActive(true);
			this.YourCardIsActive.SetActive(true);
		}
		if (this.field.text == "4678637993")
		{
			OwnCard_31003.dg = 1;
			UnityEngine.PlayerPrefs.SetInt("OwnCard_31003", OwnCard_31003.dg);
			this.OwnCard_31003_C.SetActive(true);
			this.YourCardIsActive.SetActive(true);
		}
		if (this.field.text == "4923837628")
		{
			OwnCard_31004.dh = 1;
			UnityEngine.PlayerPrefs.SetInt("OwnCard_31004", OwnCard_31004.dh);
			this.OwnCard_31004_C.SetActive(true);
			this.YourCardIsActive.SetActive(true);
		}
		if (this.field.text == "3758243382")
		{
			OwnCard_31005.di = 1;
			UnityEngine.PlayerPrefs.SetInt("OwnCard_31005", OwnCard_31005.di);
			this.OwnCard_31005_C.SetActive(true);
			this.YourCardIsActive.SetActive(true);
		}
		if (this.field.text == "7980793900")
		{
			OwnCard_31006.dj = 1;
			UnityEngine.PlayerPrefs.SetInt("OwnCard_31006", OwnCard_31006.dj);
			this.OwnCard_31006_C.SetActive(true);
			this.YourCardIsActive.SetActive(true);
		}
		if (this.field.text == "<ADMIN_CODE>")
		{
			Commands.Admin = 1;
			UnityEngine.PlayerPrefs.SetInt("Admin", Commands.Admin);
			this.IsAdmin.SetActive(true);
		}
		// This only turns the counter on; nothing in this class turns it off.
		if (this.field.text == "fps")
		{
			this.FPSCounter.SetActive(true);
		}
	}
	
	public virtual void Main ()
	{
	}
}
