using UnityEngine;

/// <summary>
/// Colombia_88's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Colombia_88 : MonoBehaviour {
	public static int ai;
}
