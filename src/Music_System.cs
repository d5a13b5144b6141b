/// <summary>
/// Play_Song1, Play_Song2 and Stop_Music save 1, 2 or 0 under "SongID" and set the two song objects
/// at once. Update re-reads the key every frame and applies only 1 or 2. Any other value, including
/// 0 and the missing-key default, leaves both objects as they are.
/// </summary>
[System.Serializable]
public class Music_System : UnityEngine.MonoBehaviour
{
	public int SongID;
	
	public UnityEngine.GameObject Song_1;
	
	public UnityEngine.GameObject Song_2;
	// Update is called once per frame
	public virtual void Update ()
	{
		this.SongID = UnityEngine.PlayerPrefs.GetInt("SongID");
		if (this.SongID == 1)
		{
			this.Song_1.SetActive(true);
			this.Song_2.SetActive(false);
		}
		if (this.SongID == 2)
		{
			this.Song_1.SetActive(false);
			this.Song_2.SetActive(true);
		}
	}
	
	public virtual void Play_Song1 ()
	{
		this.SongID = 1;
		UnityEngine.PlayerPrefs.SetInt("SongID", this.SongID);
		this.Song_1.SetActive(true);
		this.Song_2.SetActive(false);
	}
	
	public virtual void Play_Song2 ()
	{
		this.SongID = 2;
		UnityEngine.PlayerPrefs.SetInt("SongID", this.SongID);
		this.Song_1.SetActive(false);
		this.Song_2.SetActive(true);
	}
	
	public virtual void Stop_Music ()
	{
		this.SongID = 0;
		UnityEngine.PlayerPrefs.SetInt("SongID", this.SongID);
		this.Song_1.SetActive(false);
		this.Song_2.SetActive(false);
	}
	
	public virtual void Main ()
	{
	}
}
