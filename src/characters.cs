using UnityEngine;

/// <summary>
/// Which of the five characters are unlocked; saveload writes and restores them.
/// </summary>
public class characters : MonoBehaviour {

	public static bool karakteryks;
	public static bool karakterkaks;
	public static bool karakterkolm;
	public static bool karakterneli;
	public static bool karakterviis;
}
