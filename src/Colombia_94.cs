using UnityEngine;

/// <summary>
/// Colombia_94's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Colombia_94 : MonoBehaviour {
	public static int ao;
}
