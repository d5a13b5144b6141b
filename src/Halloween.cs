/// <summary>
/// On 31 October, shows the Halloween background and event shop in place of the normal shop. It
/// also shows a popup until Halloween_Announcement_Check stores 1 under "Halloween", which hides
/// the popup on the following frames.
/// </summary>
[System.Serializable]
public class Halloween : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject Halloween_BG;
	
	public UnityEngine.GameObject Halloween_Event_Popup;
	
	public int Halloween_Announcement;
	
	public UnityEngine.GameObject Halloween_Event_Shop;
	
	public UnityEngine.GameObject Event_Shop;
	
	[System.NonSerialized]
	public static string date;
	
	[System.NonSerialized]
	public static string dateDay;
	
	[System.NonSerialized]
	public static string dateMonth;
	
	/// <summary>
	/// The date strings are read once, when the class is first used, so a session that runs past
	/// midnight keeps the earlier day.
	/// </summary>
	static Halloween()
	{
		Halloween.date = System.DateTime.Now.ToString("ddMMyyy");
		Halloween.dateDay = System.DateTime.Now.ToString("dd");
		Halloween.dateMonth = System.DateTime.Now.ToString("MM");
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		this.Halloween_Announcement = UnityEngine.PlayerPrefs.GetInt("Halloween");
		// On any other date nothing is changed, so these objects keep whatever state the scene
		// gave them.
		if (Halloween.dateMonth == "10" && Halloween.dateDay == "31")
		{
			this.Halloween_BG.SetActive(true);
			this.Halloween_Event_Shop.SetActive(true);
			this.Event_Shop.SetActive(false);
			if (this.Halloween_Announcement == 0)
			{
				this.Halloween_Event_Popup.SetActive(true);
			}
			else
			{
				this.Halloween_Event_Popup.SetActive(false);
			}
		}
	}
	
	public virtual void Halloween_Announcement_Check ()
	{
		this.Halloween_Announcement = 1;
		UnityEngine.PlayerPrefs.SetInt("Halloween", this.Halloween_Announcement);
	}
	
	public virtual void Main ()
	{
	}
}
