using UnityEngine;

/// <summary>
/// TOTW_20's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class TOTW_20 : MonoBehaviour {
	public static int ek;
}
