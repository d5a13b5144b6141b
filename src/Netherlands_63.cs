using UnityEngine;

/// <summary>
/// Netherlands_63's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Netherlands_63 : MonoBehaviour {
	public static int bw;
}
