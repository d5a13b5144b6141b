using UnityEngine;

/// <summary>
/// England_38's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class England_38 : MonoBehaviour {
	public static int ax;
}
