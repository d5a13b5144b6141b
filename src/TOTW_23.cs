using UnityEngine;

/// <summary>
/// TOTW_23's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class TOTW_23 : MonoBehaviour {
	public static int en;
}
