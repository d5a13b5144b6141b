using UnityEngine;

/// <summary>
/// Brazil_72's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Brazil_72 : MonoBehaviour {
	public static int aa;
}
