using UnityEngine;

/// <summary>
/// Colombia_93's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Colombia_93 : MonoBehaviour {
	public static int an;
}
