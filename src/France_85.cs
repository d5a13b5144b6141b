using UnityEngine;

/// <summary>
/// France_85's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class France_85 : MonoBehaviour {
	public static int be;
}
