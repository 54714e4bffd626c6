using UnityEngine;

/// <summary>
/// Bonus seconds bought in the shop; Bonusbuy raises them by one a level.
/// </summary>
public class bonustime : MonoBehaviour {

	public static int bonussekundid;
}
