using UnityEngine;

/// <summary>
/// TOTW_14's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class TOTW_14 : MonoBehaviour {
	public static int ee;
}
