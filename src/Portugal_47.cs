using UnityEngine;

/// <summary>
/// Portugal_47's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Portugal_47 : MonoBehaviour {
	public static int cf;
}
