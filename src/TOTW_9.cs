using UnityEngine;

/// <summary>
/// TOTW_9's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class TOTW_9 : MonoBehaviour {
	public static int ec;
}
