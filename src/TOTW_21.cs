using UnityEngine;

/// <summary>
/// TOTW_21's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class TOTW_21 : MonoBehaviour {
	public static int el;
}
