using UnityEngine;

/// <summary>
/// TOTW_17's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class TOTW_17 : MonoBehaviour {
	public static int eh;
}
