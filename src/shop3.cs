using UnityEngine;

/// <summary>
/// Removes its shop object once the dualfinger level reaches 5.
/// </summary>
public class shop3 : MonoBehaviour {

	public GameObject pood3;
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		if (dualfinger.dualfingerlevel >= 5)
		{
			Destroy(pood3);
		}
	}
}
