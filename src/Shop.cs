using UnityEngine;

public class Shop : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

    void OnClick()
    {
        //hetkel ainult algscreen peale läheb läbi saveload
        saveload.Save();
        // Saves first so progress survives the switch to the Shop scene.
        Application.LoadLevel("Shop");
    }

    // Update is called once per frame
    void Update () {
	
	}
}
