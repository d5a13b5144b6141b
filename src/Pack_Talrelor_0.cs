using UnityEngine;

/// <summary>
/// The Talrelor pack's flag, set by Admin.AddPack_Talrelor and saved as "Pack_Talrelor_0": 0 not
/// held, 1 held.
/// </summary>
public class Pack_Talrelor_0 : MonoBehaviour {
	public static int ey;
}
