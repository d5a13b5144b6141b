using UnityEngine;

/// <summary>
/// England_32's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class England_32 : MonoBehaviour {
	public static int aq;
}
