using UnityEngine;

/// <summary>
/// Whether the third character has been checked; saveload writes and restores it.
/// </summary>
public class kolm : MonoBehaviour {

	public static bool kolmcheck;
}
