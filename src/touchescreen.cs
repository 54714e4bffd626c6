using UnityEngine;

/// <summary>
/// Writes to the label when a touch begins on the left half of the screen.
/// </summary>
public class touchescreen : MonoBehaviour {

	public UILabel sitt;

	// Use this for initialization
	void Start () {
	
	}
	// Update is called once per frame
	void Update () {
	
		for(int  i= 0; i < Input.touchCount; i++)
		{
			Touch t = Input.GetTouch(i);
			Debug.Log(t);
		if(t.phase == TouchPhase.Began)
		{
			// Only touches strictly left of the screen centre count; the right half and the exact
			// middle are ignored.
			if(t.position.x < Screen.width /2)
			{
				sitt.text = "vasak pool";
			}

		}
		}
	}
}
