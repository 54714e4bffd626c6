using UnityEngine;

/// <summary>
/// Whether the fourth character has been checked; saveload writes and restores it.
/// </summary>
public class neli : MonoBehaviour {

	public static bool nelicheck;
}
