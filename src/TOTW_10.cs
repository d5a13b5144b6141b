using UnityEngine;

/// <summary>
/// TOTW_10's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class TOTW_10 : MonoBehaviour {
	public static int dz;
}
