using UnityEngine;

/// <summary>
/// Whether the second character has been checked; saveload writes and restores it.
/// </summary>
public class kaks : MonoBehaviour {

	public static bool kakscheck;
}
