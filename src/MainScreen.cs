using UnityEngine;

public class MainScreen : MonoBehaviour {

	void Start () {
	
	}

	void OnClick()
    {
        //hetkel ainult algscreen peale läheb läbi saveload
        saveload.Save();
        // Saves first so progress is stored before switching to scene ddd.
        Application.LoadLevel("ddd");
    }
	
	void Update ()
    {
	
	}
}
