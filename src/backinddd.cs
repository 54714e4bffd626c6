using UnityEngine;

/// <summary>
/// On Escape, saves progress and returns to the main screen.
/// </summary>
public class backinddd : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		 if(Input.GetKeyDown(KeyCode.Escape)) {
			banner.bannerbool = false;
			banner.bannerView.Destroy();
			// Save runs before LoadLevel so the current scene's values reach the file before the
			// scene is left.
			saveload.Save();
			Application.LoadLevel("MainScreen");
		}	
	}
}
