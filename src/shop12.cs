using UnityEngine;

/// <summary>
/// Removes its shop object once the HotHand level reaches 25.
/// </summary>
public class shop12 : MonoBehaviour {

	public GameObject pood12;
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		if (HotHand.HotHandlevel >= 25)
		{
			Destroy(pood12);
		}
	}
}
