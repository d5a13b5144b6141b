using UnityEngine;

/// <summary>
/// Poland_0's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Poland_0 : MonoBehaviour {
	public static int poland_0;
}
