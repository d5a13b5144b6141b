/// <summary>
/// Reward handlers that each add a fixed amount to Global.futpoints or Global.coins and save the
/// new total under "futpoints" or "coins".
/// </summary>
[System.Serializable]
public class Consumable : UnityEngine.MonoBehaviour
{
	public virtual void FUTPoints_Consumable ()
	{
		// Each handler reads the static, adds to it, then saves. For example, 30 futpoints become
		// 40 here, and "futpoints" is written as 40.
		Global.futpoints = Global.futpoints + 10;
		UnityEngine.PlayerPrefs.SetInt("futpoints", Global.futpoints);
	}
	
	public virtual void Coins_Consumable ()
	{
		Global.coins = Global.coins + 5000;
		UnityEngine.PlayerPrefs.SetInt("coins", Global.coins);
	}
	
	/// <summary>
	/// Adds 2000 coins and saves Global.Tutorial as 1. Tutorial is not checked first, so two calls
	/// add 4000 coins in total.
	/// </summary>
	public virtual void Tutorial_rewards ()
	{
		Global.coins = Global.coins + 2000;
		UnityEngine.PlayerPrefs.SetInt("coins", Global.coins);
		Global.Tutorial = 1;
		UnityEngine.PlayerPrefs.SetInt("Tutorial", Global.Tutorial);
	}
	
	public virtual void FUTPoints_100 ()
	{
		Global.futpoints = Global.futpoints + 100;
		UnityEngine.PlayerPrefs.SetInt("futpoints", Global.futpoints);
	}
	
	public virtual void FUTPoints_500 ()
	{
		Global.futpoints = Global.futpoints + 500;
		UnityEngine.PlayerPrefs.SetInt("futpoints", Global.futpoints);
	}
	
	public virtual void FUTPoints_4600 ()
	{
		Global.futpoints = Global.futpoints + 4600;
		UnityEngine.PlayerPrefs.SetInt("futpoints", Global.futpoints);
	}
	
	public virtual void FUTPoints_12000 ()
	{
		Global.futpoints = Global.futpoints + 12000;
		UnityEngine.PlayerPrefs.SetInt("futpoints", Global.futpoints);
	}
	
	public virtual void Coins_1000 ()
	{
		Global.coins = Global.coins + 1000;
		UnityEngine.PlayerPrefs.SetInt("coins", Global.coins);
	}
	
	public virtual void Main ()
	{
	}
}
