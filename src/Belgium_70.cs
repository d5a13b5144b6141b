using UnityEngine;

/// <summary>
/// Belgium_70's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Belgium_70 : MonoBehaviour {
	public static int y;
}
