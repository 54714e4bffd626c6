using UnityEngine;

/// <summary>
/// Removes its shop object once the Nuclear level reaches 20.
/// </summary>
public class shop10 : MonoBehaviour {

	public GameObject pood10;
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		if (Nuclear.Nuclearlevel >= 20)
		{
			Destroy(pood10);
		}
	}
}
