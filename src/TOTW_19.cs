using UnityEngine;

/// <summary>
/// TOTW_19's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class TOTW_19 : MonoBehaviour {
	public static int ej;
}
