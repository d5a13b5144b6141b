using UnityEngine;

/// <summary>
/// Belgium_71's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Belgium_71 : MonoBehaviour {
	public static int z;
}
