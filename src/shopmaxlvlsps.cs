/*
 * Every frame writes Main.automatic to the Sps label, then sums the static levels of all thirteen
 * upgrade classes into the static TotalLevel, where other code can read it, and shows that total.
 */
using UnityEngine;

public class shopmaxlvlsps : MonoBehaviour {

	public UILabel Sps;
	public UILabel LvL;
	public static int TotalLevel;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Sps.text = "Sps: " + Main.automatic;
		TotalLevel = kasi.kasilevel + dualfinger.dualfingerlevel + Multiply.MultiplyLevel + slowrobohand.slowrobohandlevel +
			fastrobohand.fastrobohandlevel + AtomHand.AtomHandlevel + Labor.Laborlevel + Kvant.Kvantlevel + Nuclear.Nuclearlevel
				+ SlapBox.SlapBoxlevel + HotHand.HotHandlevel + HandGear.HandGearlevel + Bonusbuy.BonusBuylevel;
		LvL.text = "Total LvL's: " + TotalLevel;
	}
}
