using UnityEngine;

/// <summary>
/// Upgrade button that trades score for +13 automatic gain per purchase.
/// </summary>
public class fastrobohand : MonoBehaviour {
	public static int fastrobohandlevel;
	public UILabel lvl;
	// Use this for initialization
	void Start () {
	
	}
	
	private  void OnClick() {
		// Purchases stop at level 255, and the score must reach the full price.
		if(fastrobohandlevel < 255 && Main.klick >= Main.FastRoboHandHind) {
			Main.klick -= Main.FastRoboHandHind;
			Main.automatic += 13;
			// Each purchase raises the price by 12%: 8000 becomes 8960, then 10035.2.
			Main.FastRoboHandHind *= 1.12;
			fastrobohandlevel += 1;
		}
	}
	// Update is called once per frame
	void Update () {	
		lvl.text = "LvL: " + fastrobohandlevel;	
		
	}
}
