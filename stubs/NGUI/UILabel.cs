// Stand-in for the NGUI kit's label: a component with the text it shows.
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text;
}
