using UnityEngine;

/// <summary>
/// Belgium_64's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Belgium_64 : MonoBehaviour {
	public static int s;
}
