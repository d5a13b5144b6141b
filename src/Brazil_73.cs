using UnityEngine;

/// <summary>
/// Brazil_73's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Brazil_73 : MonoBehaviour {
	public static int ab;
}
