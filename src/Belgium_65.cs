using UnityEngine;

/// <summary>
/// Belgium_65's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Belgium_65 : MonoBehaviour {
	public static int t;
}
