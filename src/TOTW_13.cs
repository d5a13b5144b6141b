using UnityEngine;

/// <summary>
/// TOTW_13's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class TOTW_13 : MonoBehaviour {
	public static int ed;
}
