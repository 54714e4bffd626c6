using UnityEngine;

/// <summary>
/// Upgrade button that trades score for +1 automatic gain per purchase.
/// </summary>
public class kasi : MonoBehaviour {

	public static int kasilevel;
	public UILabel lvl;
	// Use this for initialization
	void Start () {
	
	}
	
	private  void OnClick() {
		// Purchases stop at level 255, and the score must reach the full price.
		if(kasilevel < 255 && Main.klick >= Main.kasihind) {
			Main.klick -= Main.kasihind;
			Main.automatic += 1;
			// Each purchase raises the price by 12%: 500 becomes 560.
			Main.kasihind *= 1.12;
			kasilevel += 1;
		}
	}
	// Update is called once per frame
	void Update () {
		lvl.text = "LvL: " + kasilevel;

	}

}
