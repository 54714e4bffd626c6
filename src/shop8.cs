using UnityEngine;

/// <summary>
/// Removes its shop object once the Labor level reaches 18.
/// </summary>
public class shop8 : MonoBehaviour {

	public GameObject pood8;
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		if (Labor.Laborlevel >= 18)
		{
			Destroy(pood8);
		}
	}
}
