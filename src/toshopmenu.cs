using UnityEngine;

public class toshopmenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	/// <summary>
	/// Saves before loading the shop scene so progress is stored before this scene unloads.
	/// </summary>
	void OnClick()
	{
		// Set before leaving the scene so the flag is already cleared when the shop scene loads.
		banner.bannerbool = false;
		saveload.Save();
		Application.LoadLevel("shopvalik");
	}
	// Update is called once per frame
	void Update () {
	
	}
}
