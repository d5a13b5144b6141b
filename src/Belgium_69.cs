using UnityEngine;

/// <summary>
/// Belgium_69's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Belgium_69 : MonoBehaviour {
	public static int x;
}
