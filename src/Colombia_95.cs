using UnityEngine;

/// <summary>
/// Colombia_95's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Colombia_95 : MonoBehaviour {
	public static int ap;
}
