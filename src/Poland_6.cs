using UnityEngine;

/// <summary>
/// Poland_6's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Poland_6 : MonoBehaviour {
	public static int poland_6;
}
