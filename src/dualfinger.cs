using UnityEngine;

/// <summary>
/// Upgrade button that trades score for +2 automatic gain per purchase.
/// </summary>
public class dualfinger : MonoBehaviour {
	
	public static int dualfingerlevel;
	public UILabel lvl;
	// Use this for initialization
	void Start () {
	
	}
	private  void OnClick() {
		// Purchases stop at level 255, and the score must reach the full price.
		if(dualfingerlevel < 255 && Main.klick >= Main.DualFingerHind) {
			Main.klick -= Main.DualFingerHind;
			Main.automatic += 2;
			// Each purchase raises the price by 12%: 800 becomes 896, then about 1003.5.
			Main.DualFingerHind *= 1.12;
			dualfingerlevel += 1;
		}
	}
	// Update is called once per frame
	void Update () {	
		lvl.text = "LvL: " + dualfingerlevel;	
	}
}
