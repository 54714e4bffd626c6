using UnityEngine;

/// <summary>
/// Removes its shop object once the kasi level reaches 2.
/// </summary>
public class shop2 : MonoBehaviour {

	public GameObject pood2;
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		if (kasi.kasilevel >= 2)
		{
			Destroy(pood2);
		}
	}
}
