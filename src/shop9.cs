using UnityEngine;

/// <summary>
/// Removes its shop object once the Kvant level reaches 19.
/// </summary>
public class shop9 : MonoBehaviour {

	public GameObject pood9;
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		if (Kvant.Kvantlevel >= 19)
		{
			Destroy(pood9);
		}
	}
}
