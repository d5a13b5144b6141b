using UnityEngine;

/// <summary>
/// Poland_1's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Poland_1 : MonoBehaviour {
	public static int poland_1;
}
