using UnityEngine;

/// <summary>
/// TOTW_18's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class TOTW_18 : MonoBehaviour {
	public static int ei;
}
