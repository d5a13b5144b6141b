using UnityEngine;

/// <summary>
/// Poland_5's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Poland_5 : MonoBehaviour {
	public static int poland_5;
}
