using UnityEngine;

/// <summary>
/// Italy_55's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Italy_55 : MonoBehaviour {
	public static int bo;
}
