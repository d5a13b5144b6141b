using UnityEngine;

/// <summary>
/// England_37's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class England_37 : MonoBehaviour {
	public static int aw;
}
