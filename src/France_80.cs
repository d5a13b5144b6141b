using UnityEngine;

/// <summary>
/// France_80's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class France_80 : MonoBehaviour {
	public static int az;
}
