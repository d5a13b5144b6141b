using UnityEngine;

/// <summary>
/// TOTW_12's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class TOTW_12 : MonoBehaviour {
	public static int eb;
}
