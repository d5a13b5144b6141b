using UnityEngine;

/// <summary>
/// England_39's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class England_39 : MonoBehaviour {
	public static int ay;
}
