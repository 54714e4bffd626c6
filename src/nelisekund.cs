using UnityEngine;

public class nelisekund : MonoBehaviour {

	public GameObject kordaja;
	public float aeg;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		aeg += Time.deltaTime;
		// After more than 4 seconds of frames, the referenced object is destroyed.
		if(aeg > 4) {
			// Resetting the timer lets the check fire again 4 seconds later.
			aeg = 0;
			Destroy(kordaja);
		}
	}
}
