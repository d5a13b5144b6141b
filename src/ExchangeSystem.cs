/// <summary>
/// Trades 20 FUT points for 1000 coins and saves both totals, or shows NoFUTPoints when the balance
/// is below 20. For example, 45 points become 25 and coins rise by 1000.
/// </summary>
[System.Serializable]
public class ExchangeSystem : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject NoFUTPoints;
	
	public virtual void Exchange ()
	{
		if (Global.futpoints < 20)
		{
			this.NoFUTPoints.SetActive(true);
		}
		if (Global.futpoints >= 20)
		{
			Global.coins = Global.coins + 1000;
			UnityEngine.PlayerPrefs.SetInt("coins", Global.coins);
			Global.futpoints = Global.futpoints - 20;
			UnityEngine.PlayerPrefs.SetInt("futpoints", Global.futpoints);
		}
	}
	
	public virtual void Main ()
	{
	}
}
