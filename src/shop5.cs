using UnityEngine;

/// <summary>
/// Removes its shop object once the slow robo hand level reaches 10.
/// </summary>
public class shop5 : MonoBehaviour {

	public GameObject pood5;
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		if (slowrobohand.slowrobohandlevel >= 10)
		{
			Destroy(pood5);
		}
	}
}
