using UnityEngine;

/// <summary>
/// Removes its shop object once the AtomHand level reaches 15.
/// </summary>
public class shop7 : MonoBehaviour {

	public GameObject pood7;
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		if (AtomHand.AtomHandlevel >= 15)
		{
			Destroy(pood7);
		}
	}
}
