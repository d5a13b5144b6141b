using UnityEngine;

/// <summary>
/// France_86's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class France_86 : MonoBehaviour {
	public static int bf;
}
