using UnityEngine;

/// <summary>
/// Portugal_46's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Portugal_46 : MonoBehaviour {
	public static int ce;
}
