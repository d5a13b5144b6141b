using UnityEngine;

/// <summary>
/// Netherlands_56's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Netherlands_56 : MonoBehaviour {
	public static int bp;
}
