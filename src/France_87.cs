using UnityEngine;

/// <summary>
/// France_87's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class France_87 : MonoBehaviour {
	public static int bg;
}
