using UnityEngine;

/// <summary>
/// The game's shared balances, read and written by nearly every script and saved under the keys
/// "coins", "futpoints", "overall" and "Tutorial".
/// </summary>
public class Global : MonoBehaviour {
	public static int coins;
	public static int futpoints;
	public static int overall;
	public static int Tutorial;
}
