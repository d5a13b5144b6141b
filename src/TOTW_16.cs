using UnityEngine;

/// <summary>
/// TOTW_16's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class TOTW_16 : MonoBehaviour {
	public static int eg;
}
