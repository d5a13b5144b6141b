using UnityEngine;

/// <summary>
/// Netherlands_61's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Netherlands_61 : MonoBehaviour {
	public static int bu;
}
