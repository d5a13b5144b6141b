using UnityEngine;

/// <summary>
/// France_81's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class France_81 : MonoBehaviour {
	public static int ba;
}
