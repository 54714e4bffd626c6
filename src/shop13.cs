using UnityEngine;

/// <summary>
/// Removes its shop object once the HandGear level reaches 25.
/// </summary>
public class shop13 : MonoBehaviour {

	public GameObject pood13;
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		if (HandGear.HandGearlevel >= 25)
		{
			Destroy(pood13);
		}
	}
}
