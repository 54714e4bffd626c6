using UnityEngine;

/// <summary>
/// Removes its shop object once the fast robo hand level reaches 13.
/// </summary>
public class shop6 : MonoBehaviour {

	public GameObject pood6;
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		if (fastrobohand.fastrobohandlevel >= 13)
		{
			Destroy(pood6);
		}
	}
}
