using UnityEngine;

/// <summary>
/// TOTW_15's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class TOTW_15 : MonoBehaviour {
	public static int ef;
}
