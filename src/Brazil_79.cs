using UnityEngine;

/// <summary>
/// Brazil_79's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Brazil_79 : MonoBehaviour {
	public static int ah;
}
