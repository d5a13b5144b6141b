using UnityEngine;

/// <summary>
/// TOTW_11's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class TOTW_11 : MonoBehaviour {
	public static int ea;
}
