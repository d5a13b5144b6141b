using UnityEngine;

/// <summary>
/// Colombia_89's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Colombia_89 : MonoBehaviour {
	public static int aj;
}
