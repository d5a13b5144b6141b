using UnityEngine;

/// <summary>
/// Poland_7's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Poland_7 : MonoBehaviour {
	public static int poland_7;
}
