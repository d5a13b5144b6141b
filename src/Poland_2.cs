using UnityEngine;

/// <summary>
/// Poland_2's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Poland_2 : MonoBehaviour {
	public static int poland_2;
}
