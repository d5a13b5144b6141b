using UnityEngine;

/// <summary>
/// Brazil_78's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Brazil_78 : MonoBehaviour {
	public static int ag;
}
