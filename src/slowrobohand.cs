using UnityEngine;

/// <summary>
/// Upgrade that adds 5 income per second on each purchase.
/// </summary>
public class slowrobohand : MonoBehaviour {
	public static int slowrobohandlevel;
	public UILabel lvl;

	void Start () {
	
	}
	void OnClick()
	{
	// A purchase needs a level below 255 and a score of at least the full price, fraction
	// included.
	if(slowrobohandlevel < 255 && Main.klick >= Main.slowrobohandhind)
		{
		Main.klick = Main.klick - Main.slowrobohandhind;
		Main.automatic = Main.automatic + 5;
		// Each purchase raises the next price by 12%, e.g. 4000 becomes 4480, then 5017.6.
		Main.slowrobohandhind = Main.slowrobohandhind * 1.12;
			slowrobohandlevel ++;
		}
	}
	// Update is called once per frame
	void Update () {
		lvl.text = "LvL: " + slowrobohandlevel;
	}
}
