using UnityEngine;

/// <summary>
/// Brazil_77's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Brazil_77 : MonoBehaviour {
	public static int af;
}
