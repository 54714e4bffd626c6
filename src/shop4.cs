using UnityEngine;

/// <summary>
/// Removes its shop object once the Multiply level reaches 8.
/// </summary>
public class shop4 : MonoBehaviour {

	public GameObject pood4;
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		if (Multiply.MultiplyLevel >= 8)
		{
			Destroy(pood4);
		}
	}
}
