using UnityEngine;

/// <summary>
/// Netherlands_62's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Netherlands_62 : MonoBehaviour {
	public static int bv;
}
