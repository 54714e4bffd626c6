using UnityEngine;

public class back : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Escape, which is also the Android back button, saves and then returns to scene ddd.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            saveload.Save();
            Application.LoadLevel("ddd");
        }
	}
}
