using UnityEngine;

/// <summary>
/// Removes its shop object once the SlapBox level reaches 20.
/// </summary>
public class shop11 : MonoBehaviour {

	public GameObject pood11;
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		if (SlapBox.SlapBoxlevel >= 20)
		{
			Destroy(pood11);
		}
	}
}
