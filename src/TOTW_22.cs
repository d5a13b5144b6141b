using UnityEngine;

/// <summary>
/// TOTW_22's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class TOTW_22 : MonoBehaviour {
	public static int em;
}
