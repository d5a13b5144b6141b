using UnityEngine;

/// <summary>
/// England_34's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class England_34 : MonoBehaviour {
	public static int at;
}
