using UnityEngine;

/// <summary>
/// England_33's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class England_33 : MonoBehaviour {
	public static int ar;
}
