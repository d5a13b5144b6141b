/// <summary>
/// Starts a coroutine that waits 300 seconds and then shows a Unity Ads placement if one is ready,
/// repeating for as long as the coroutine runs.
/// </summary>
[System.Serializable]
public class AdsShow : UnityEngine.MonoBehaviour
{
	public virtual void Start ()
	{
		this.StartCoroutine(this.ShowAds());
	}
	
	public virtual System.Collections.IEnumerator ShowAds ()
	{
		int x = 1;
		while (x > 0)
		{
			yield return new UnityEngine.WaitForSeconds(300);
			UnityEngine.Debug.Log("ShowAds = GOOD");
			this.Ads();
			x++;
		}
	}
	
	public virtual void Ads ()
	{
		// When no ad is ready, that tick is skipped and nothing is shown until the next 300-second
		// wait.
		if (UnityEngine.Advertisements.Advertisement.IsReady())
		{
			UnityEngine.Advertisements.Advertisement.Show();
		}
	}
	
	public virtual void Main ()
	{
	}
}
