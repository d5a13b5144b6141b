using UnityEngine;
using System.Collections;

/// <summary>
/// Compares a remote plain-text version number with the one set in the inspector and shows an alert
/// only when the remote one is greater.
/// </summary>
public class AutoUpdater : MonoBehaviour 
{
	//string of the version read from the link
	private string latestVersionString = "randomText";
	
	//this version number float (change in inspector)
	public float thisVersionFloat = 1.01f; //THIS NUMBER!!!
	public string dropBoxLatestVersionTXT = "http://updates.example/version.txt?raw=1";//Here is the shared txt link ?raw=1 added to the end
	public GameObject OutdatedVersionAlert;
	
	IEnumerator Start () 
	{
		WWW www = new WWW(dropBoxLatestVersionTXT);
		yield return www;
	
		// float.Parse throws on empty or non-numeric text, which ends the coroutine before the
		// alert is reached.
		latestVersionString = www.text;
		
		//begin check for version numbers
		float latestVersionFloat = 3.14159f;
		
		//try to convert the string to a float	
		latestVersionFloat = float.Parse(latestVersionString, System.Globalization.CultureInfo.InvariantCulture);
		
		// Equal versions count as current; only a strictly greater remote number shows the alert.
		if(latestVersionFloat <= thisVersionFloat)
		{
			//you have the latest version
	 	} else {
			 Debug.Log("You have outdated version of the game");
			 OutdatedVersionAlert.SetActive(true);
		}
	}
}
