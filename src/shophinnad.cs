/*
 * Refreshes the shop screen's text every frame: the score taken from Main.klick, and a price line
 * for each of thirteen upgrades taken from Main's price fields and gated by each upgrade class's
 * static level. Every amount passes through the same chain of independent threshold tests at one
 * million, one billion, one trillion and one quadrillion. Each passing test overwrites the text,
 * so the largest threshold passed picks the unit suffix. The component only reads that shared
 * state, so a purchase made elsewhere shows up on the next Update. The double fields are per-frame
 * scratch space for the scaled amounts.
 */
using UnityEngine;

public class shophinnad : MonoBehaviour 
{
	/// <summary>
	/// Labels are set in the Unity inspector; if one is left empty, Update throws when it reaches
	/// that label, and the lines after it are not refreshed that frame.
	/// </summary>
	public UILabel kasihind;
	public UILabel dualFinger;
	public UILabel slowroboHand;
	public UILabel FastRoboHand;
	public UILabel Atomhand;
	public UILabel labor;
	public UILabel kvant;
	public UILabel nuclear;
	public UILabel Slapbox;
	public UILabel Hothand;
	public UILabel Handgear;
	public UILabel score;
	public UILabel MultiPly;
	public UILabel Bonusby;
	/// <summary>
	/// Each upgrade has four scratch values, one per unit (million, billion, trillion,
	/// quadrillion), written only when the amount reaches that unit; below the threshold the old
	/// number stays, and in this class they are read only to build the text on the next line.
	/// </summary>
	public double kasihindM;
	public double kasihindB;
	public double kasihindT;
	public double kasihindQD;
	public double dualfingerM;
	public double dualfingerB;
	public double dualfingerT;
	public double dualfingerQD;
	public double slowrobohandM;
	public double slowrobohandB;
	public double slowrobohandT;
	public double slowrobohandQD;
	public double fastrobohandM;
	public double fastrobohandB;
	public double fastrobohandT;
	public double fastrobohandQD;
	public double atomhandM;
	public double atomhandB;
	public double atomhandT;
	public double atomhandQD;
	public double laborM;
	public double laborB;
	public double laborT;
	public double laborQD;
	public double kvantM;
	public double kvantB;
	public double kvantT;
	public double kvantQD;
	public double nuclearM;
	public double nuclearB;
	public double nuclearT;
	public double nuclearQD;
	public double slapboxM;
	public double slapboxB;
	public double slapboxT;
	public double slapboxQD;
	public double hothandM;
	public double hothandB;
	public double hothandT;
	public double hothandQD;
	public double handgearM;
	public double handgearB;
	public double handgearT;
	public double handgearQD;
	public double multiplyM;
	public double multiplyB;
	public double multiplyT;
	public double multiplyQD;
	/// <summary>
	/// Scratch values for the score line, filled the same way from Main.klick.
	/// </summary>
	public double klickM;
	public double klickB;
	public double klickT;
	public double klickQD;
	public double BonusBuyM;
	public double BonusBuyB;
	public double BonusBuyT;
	public double BonusBuyQD;
	// Use this for initialization
	void Start () {
	
	}
	// Update is called once per frame
	void Update () {

		score.text = "You Have: " + ((long) Main.klick) + " Sp";
		// Below one million the score is cast to long, which drops the fraction rather than
		// rounding: 999999.7 shows as "Score: 999999Sp".
		if(Main.klick < 1000000)
		{
			score.text = "Score: " + ((long) Main.klick) + "Sp";
		}
		// The tests are not else-if: for 2,500,000,000 both this branch and the next run, klickM
		// becomes 2500, and the text is then replaced by "Score: 2.50BSp". "F" uses the culture's
		// default decimals, usually two, and rounds, so 999,999,999 stays in this branch and shows
		// "1000.00MSp".
		if(Main.klick >= 1000000)
		{
			klickM = Main.klick/1000000;
			score.text = "Score: " + klickM.ToString("F") + "MSp";
		}
		if (Main.klick >= 1000000000)
		{
			klickB = Main.klick/1000000000;
			score.text = "Score: " + klickB.ToString("F") + "BSp";
		}
		if (Main.klick >= 1000000000000)
		{
			klickT = Main.klick/1000000000000;
			score.text = "Score: " + klickT.ToString("F") + "TSp";
		}
		// The last tier has no upper bound, so 3e18 shows as "3000.00QDSp".
		if (Main.klick >= 1000000000000000)
		{
			klickQD = Main.klick/1000000000000000;
			score.text = "Score: " + klickQD.ToString("F") + "QDSp";
		}

		// At level 255 or above the price is hidden; each upgrade's buy handler
		// also stops at 255.
		if(kasi.kasilevel >= 255)
		{
			// MAX LVL replaces the price entirely, and the scaled scratch fields for this upgrade
			// are left untouched in that case.
			kasihind.text = "Price: MAX LVL";
		}
		// The two level tests cover complementary ranges, so for any level exactly one of MAX LVL
		// or a numeric price is written each frame.
		if(kasi.kasilevel < 255)
		{
		// Price text reuses the score's tiers with the word Price; for example, a kasi price of
		// 1,500,000 shows "Price: 1.50MSp".
		if(Main.kasihind < 1000000)
		{
		kasihind.text = "Price: " + ((long) Main.kasihind) + "Sp";
		}
		if(Main.kasihind >= 1000000)
		{
		kasihindM = Main.kasihind/1000000;
		kasihind.text = "Price: " + kasihindM.ToString("F") + "MSp";
		}
		if (Main.kasihind >= 1000000000)
		{
		kasihindB = Main.kasihind/1000000000;
		kasihind.text = "Price: " + kasihindB.ToString("F") + "BSp";
		}
		if (Main.kasihind >= 1000000000000)
		{
		kasihindT = Main.kasihind/1000000000000;
		kasihind.text = "Price: " + kasihindT.ToString("F") + "TSp";
		}
		if (Main.kasihind >= 1000000000000000)
		{
		kasihindQD = Main.kasihind/1000000000000000;
		kasihind.text = "Price: " + kasihindQD.ToString("F") + "QDSp";
		}
		}
		// Dual finger: price from Main.DualFingerHind, level from dualfinger.dualfingerlevel,
		// written to the dualFinger label.
		if(dualfinger.dualfingerlevel >= 255)
		{
		dualFinger.text = "Price: MAX LVL";
		}
		if(dualfinger.dualfingerlevel < 255)
		{
		if(Main.DualFingerHind < 1000000)
		{
		dualFinger.text =  "Price: " + ((long) Main.DualFingerHind) + "Sp";
		}
		if(Main.DualFingerHind >= 1000000)
		{
		dualfingerM = Main.DualFingerHind/1000000;
		dualFinger.text = "Price: " + dualfingerM.ToString("F") + "MSp";
		}
		if (Main.DualFingerHind >= 1000000000)
		{
		dualfingerB = Main.DualFingerHind/1000000000;
		dualFinger.text = "Price: " + dualfingerB.ToString("F") + "BSp";
		}
		if (Main.DualFingerHind >= 1000000000000)
		{
		dualfingerT = Main.DualFingerHind/1000000000000;
		dualFinger.text = "Price: " + dualfingerT.ToString("F") + "TSp";
		}
		if (Main.DualFingerHind >= 1000000000000000)
		{
		dualfingerQD = Main.DualFingerHind/1000000000000000;
		dualFinger.text = "Price: " + dualfingerQD.ToString("F") + "QDSp";
		}
		}




		// Slow robo hand: its OnClick raises Main.slowrobohandhind by 12% per purchase, so a price
		// of 5017.6 appears here as "Price: 5017Sp" because of the long cast.
		if(slowrobohand.slowrobohandlevel >= 255)
		{
		slowroboHand.text = "Price: MAX LVL";
		}
		if(slowrobohand.slowrobohandlevel < 255)
		{
		if(Main.slowrobohandhind < 1000000)
		{
		slowroboHand.text = "Price: " + ((long) Main.slowrobohandhind) + "Sp";
		}
		if(Main.slowrobohandhind >= 1000000)
		{
		slowrobohandM = Main.slowrobohandhind/1000000;
		slowroboHand.text = "Price: " + slowrobohandM.ToString("F") + "MSp";
		}
		if (Main.slowrobohandhind >= 1000000000)
		{
		slowrobohandB = Main.slowrobohandhind/1000000000;
		slowroboHand.text = "Price: " + slowrobohandB.ToString("F") + "BSp";
		}
		if (Main.slowrobohandhind >= 1000000000000)
		{
		slowrobohandT = Main.slowrobohandhind/1000000000000;
		slowroboHand.text = "Price: " + slowrobohandT.ToString("F") + "TSp";
		}
		if (Main.slowrobohandhind >= 1000000000000000)
		{
		slowrobohandQD = Main.slowrobohandhind/1000000000000000;
		slowroboHand.text = "Price: " + slowrobohandQD.ToString("F") + "QDSp";
		}
		}





		// Fast robo hand: the label field FastRoboHand differs from the level class fastrobohand
		// only by case.
		if(fastrobohand.fastrobohandlevel >= 255)
		{
		FastRoboHand.text = "Price: MAX LVL";
		}
		if(fastrobohand.fastrobohandlevel < 255)
		{
		if(Main.FastRoboHandHind < 1000000)
		{
		FastRoboHand.text = "Price: " + ((long) Main.FastRoboHandHind) + "Sp";
		}
		if(Main.FastRoboHandHind >= 1000000)
		{
		fastrobohandM = Main.FastRoboHandHind/1000000;
		FastRoboHand.text = "Price: " + fastrobohandM.ToString("F") + "MSp";
		}
		if (Main.FastRoboHandHind >= 1000000000)
		{
		fastrobohandB = Main.FastRoboHandHind/1000000000;
		FastRoboHand.text = "Price: " + fastrobohandB.ToString("F") + "BSp";
		}
		if (Main.FastRoboHandHind >= 1000000000000)
		{
		fastrobohandT = Main.FastRoboHandHind/1000000000000;
		FastRoboHand.text = "Price: " + fastrobohandT.ToString("F") + "TSp";
		}
		if (Main.FastRoboHandHind >= 1000000000000000)
		{
		fastrobohandQD = Main.FastRoboHandHind/1000000000000000;
		FastRoboHand.text = "Price: " + fastrobohandQD.ToString("F") + "QDSp";
		}
		}







		
		// Atom hand: a price of exactly 1,000,000 already takes the M branch and shows "1.00MSp",
		// since every test uses >=.
		if(AtomHand.AtomHandlevel >= 255)
		{
		Atomhand.text = "Price: MAX LVL";
		}
		if(AtomHand.AtomHandlevel < 255)
		{
		if(Main.AtomHandHind < 1000000)
		{
		Atomhand.text = "Price: " + ((long) Main.AtomHandHind) + "Sp";
		}
		if(Main.AtomHandHind >= 1000000)
		{
		atomhandM =  Main.AtomHandHind/1000000;
		Atomhand.text = "Price: " + atomhandM.ToString("F") + "MSp";
		}
		if (Main.AtomHandHind >= 1000000000)
		{
		atomhandB = Main.AtomHandHind/1000000000;
		Atomhand.text = "Price: " + atomhandB.ToString("F") + "BSp";
		}
		if (Main.AtomHandHind >= 1000000000000)
		{
		atomhandT = Main.AtomHandHind/1000000000000;
		Atomhand.text = "Price: " + atomhandT.ToString("F") + "TSp";
		}
		if (Main.AtomHandHind >= 1000000000000000)
		{
		atomhandQD = Main.AtomHandHind/1000000000000000;
		Atomhand.text = "Price: " + atomhandQD.ToString("F") + "QDSp";
		}
		}





			
		// Labor: label labor, price Main.LaborHind; a price of exactly 1e12 passes the M, B and T
		// tests in turn and ends as "Price: 1.00TSp".
		if(Labor.Laborlevel >= 255)
		{
		labor.text = "Price: MAX LVL";
		}
		if(Labor.Laborlevel < 255)
		{
	 	if(Main.LaborHind < 1000000)
		{
		labor.text = "Price: " + ((long) Main.LaborHind) + "Sp";
		}
		if(Main.LaborHind >= 1000000)
		{
		laborM = Main.LaborHind/1000000;
		labor.text = "Price: " + laborM.ToString("F") + "MSp";
		}
		if (Main.LaborHind >= 1000000000)
		{
		laborB = Main.LaborHind/1000000000;
		labor.text = "Price: " + laborB.ToString("F") + "BSp";
		}
		if (Main.LaborHind >= 1000000000000)
		{
		laborT = Main.LaborHind/1000000000000;
		labor.text = "Price: " + laborT.ToString("F") + "TSp";
		}
		if (Main.LaborHind >= 1000000000000000)
		{
		laborQD = Main.LaborHind/1000000000000000;
		labor.text = "Price: " + laborQD.ToString("F") + "QDSp";
		}
		}
		
		
		
		
		
			
			
		// Kvant: label kvant, price Main.KvantHind; a zero or negative price falls into the
		// under-a-million branch and prints as a whole number.
		if(Kvant.Kvantlevel >= 255)
		{
		kvant.text = "Price: MAX LVL";
		}
		if(Kvant.Kvantlevel < 255)
		{
		if(Main.KvantHind < 1000000)
		{
		kvant.text = "Price: " + ((long) Main.KvantHind) + "Sp";
		}
		if(Main.KvantHind >= 1000000)
		{
		kvantM = Main.KvantHind/1000000;
		kvant.text = "Price: " + kvantM.ToString("F") + "MSp";
		}
		if (Main.KvantHind >= 1000000000)
		{
		kvantB = Main.KvantHind/1000000000;
		kvant.text = "Price: " + kvantB.ToString("F") + "BSp";
		}
		if (Main.KvantHind >= 1000000000000)
		{
		kvantT = Main.KvantHind/1000000000000;
		kvant.text = "Price: " + kvantT.ToString("F") + "TSp";
		}
		if (Main.KvantHind >= 1000000000000000)
		{
		kvantQD = Main.KvantHind/1000000000000000;
		kvant.text = "Price: " + kvantQD.ToString("F") + "QDSp";
		}
		}
		
		
		
		
		
				
			
		// Nuclear: label nuclear, price Main.NuclearHind; shop10 removes its own object once this
		// same level reaches 20, independent of the 255 cap used here.
		if(Nuclear.Nuclearlevel >= 255)
		{
		nuclear.text = "Price: MAX LVL";
		}
		if(Nuclear.Nuclearlevel < 255)
		{
		if(Main.NuclearHind < 1000000)
		{
		nuclear.text = "Price: " + ((long) Main.NuclearHind) + "Sp";
		}
		if(Main.NuclearHind >= 1000000)
		{
		nuclearM = Main.NuclearHind/1000000;
		nuclear.text = "Price: " + nuclearM.ToString("F") + "MSp";
		}
		if (Main.NuclearHind >= 1000000000)
		{
		nuclearB = Main.NuclearHind/1000000000;
		nuclear.text = "Price: " + nuclearB.ToString("F") + "BSp";
		}
		if (Main.NuclearHind >= 1000000000000)
		{
		nuclearT = Main.NuclearHind/1000000000000;
		nuclear.text = "Price: " + nuclearT.ToString("F") + "TSp";
		}
		if (Main.NuclearHind >= 1000000000000000)
		{
		nuclearQD = Main.NuclearHind/1000000000000000;
		nuclear.text = "Price: " + nuclearQD.ToString("F") + "QDSp";
		}
		}
		
		
		
		
		
						
		// Slap box: label Slapbox, price Main.SlapBoxHind, level SlapBox.SlapBoxlevel.
		if(SlapBox.SlapBoxlevel >= 255)
		{
		Slapbox.text = "Price: MAX LVL";
		}
		if(SlapBox.SlapBoxlevel < 255)
		{
		if(Main.SlapBoxHind < 1000000)
		{
		Slapbox.text = "Price: " + ((long) Main.SlapBoxHind) + "Sp";
		}
		if(Main.SlapBoxHind >= 1000000)
		{
		slapboxM = Main.SlapBoxHind/1000000;
		Slapbox.text = "Price: " + slapboxM.ToString("F") + "MSp";
		}
		if (Main.SlapBoxHind >= 1000000000)
		{
		slapboxB = Main.SlapBoxHind/1000000000;
		Slapbox.text = "Price: " + slapboxB.ToString("F") + "BSp";
		}
		if (Main.SlapBoxHind >= 1000000000000)
		{
		slapboxT = Main.SlapBoxHind/1000000000000;
		Slapbox.text = "Price: " + slapboxT.ToString("F") + "TSp";
		}
		if (Main.SlapBoxHind >= 1000000000000000)
		{
		slapboxQD = Main.SlapBoxHind/1000000000000000;
		Slapbox.text = "Price: " + slapboxQD.ToString("F") + "QDSp";
		}
		}
		
		
		
		
		
							
		// Hot hand: label Hothand, price Main.HotHandHind, level HotHand.HotHandlevel.
		if(HotHand.HotHandlevel >= 255)
		{
		Hothand.text = "Price: MAX LVL";
		}
		if(HotHand.HotHandlevel < 255)
		{
		if(Main.HotHandHind < 1000000)
		{
		Hothand.text = "Price: " + ((long) Main.HotHandHind) + "Sp";
		}
		if(Main.HotHandHind >= 1000000)
		{
		hothandM = Main.HotHandHind/1000000;
		Hothand.text = "Price: " + hothandM.ToString("F") + "MSp";
		}
		if (Main.HotHandHind >= 1000000000)
		{
		hothandB = Main.HotHandHind/1000000000;
		Hothand.text = "Price: " + hothandB.ToString("F") + "BSp";
		}
		if (Main.HotHandHind >= 1000000000000)
		{
		hothandT = Main.HotHandHind/1000000000000;
		Hothand.text = "Price: " + hothandT.ToString("F") + "TSp";
		}
		if (Main.HotHandHind >= 1000000000000000)
		{
		hothandQD = Main.HotHandHind/1000000000000000;
		Hothand.text = "Price: " + hothandQD.ToString("F") + "QDSp";
		}
		}
		
		
		
		
		
								
		// Hand gear: label Handgear, price Main.HandGearHind, level HandGear.HandGearlevel.
		if(HandGear.HandGearlevel >= 255)
		{
		Handgear.text = "Price: MAX LVL";
		}
		if(HandGear.HandGearlevel < 255)
		{
		if(Main.HandGearHind < 1000000)
		{
		Handgear.text = "Price: " + ((long) Main.HandGearHind) + "Sp";
		}
		if(Main.HandGearHind >= 1000000)
		{
		handgearM = Main.HandGearHind/1000000;
		Handgear.text = "Price: " + handgearM.ToString("F") + "MSp";
		}
		if (Main.HandGearHind >= 1000000000)
		{
		handgearB = Main.HandGearHind/1000000000;
		Handgear.text = "Price: " + handgearB.ToString("F") + "BSp";
		}
		if (Main.HandGearHind >= 1000000000000)
		{
		handgearT = Main.HandGearHind/1000000000000;
		Handgear.text = "Price: " + handgearT.ToString("F") + "TSp";
		}
		if (Main.HandGearHind >= 1000000000000000)
		{
		handgearQD = Main.HandGearHind/1000000000000000;
		Handgear.text = "Price: " + handgearQD.ToString("F") + "QDSp";
		}
		}	
		
		// Multiply: label MultiPly, price Main.MultiplyHind, level Multiply.MultiplyLevel, the one
		// level field here spelled with a capital L.
		if(Multiply.MultiplyLevel >= 255)
		{
		MultiPly.text = "Price: MAX LVL";
		}
		if(Multiply.MultiplyLevel < 255)
		{
		if(Main.MultiplyHind < 1000000)
		{
		MultiPly.text = "Price: " + ((long) Main.MultiplyHind) + "Sp";
		}
		if(Main.MultiplyHind >= 1000000)
		{
		multiplyM = Main.MultiplyHind/1000000;
		MultiPly.text = "Price: " + multiplyM.ToString("F") + "MSp";
		}
		if (Main.MultiplyHind >= 1000000000)
		{
		multiplyB = Main.MultiplyHind/1000000000;
		MultiPly.text = "Price: " + multiplyB.ToString("F") + "BSp";
		}
		if (Main.MultiplyHind >= 1000000000000)
		{
		multiplyT = Main.MultiplyHind/1000000000000;
		MultiPly.text = "Price: " + multiplyT.ToString("F") + "TSp";
		}
		if (Main.MultiplyHind >= 1000000000000000)
		{
		multiplyQD = Main.MultiplyHind/1000000000000000;
		MultiPly.text = "Price: " + multiplyQD.ToString("F") + "QDSp";
		}
		}
		// Bonus buy, the last block: label Bonusby, price Main.BonusBuyHind, level
		// Bonusbuy.BonusBuylevel, with the capitalized BonusBuy scratch fields.
		if(Bonusbuy.BonusBuylevel >= 255)
		{
		Bonusby.text = "Price: MAX LVL";
		}
		if(Bonusbuy.BonusBuylevel < 255)
		{
		if(Main.BonusBuyHind < 1000000)
		{
		Bonusby.text = "Price: " + ((long) Main.BonusBuyHind) + "Sp";
		}
		if(Main.BonusBuyHind >= 1000000)
		{
		BonusBuyM = Main.BonusBuyHind/1000000;
		Bonusby.text = "Price: " + BonusBuyM.ToString("F") + "MSp";
		}
		if (Main.BonusBuyHind >= 1000000000)
		{
		BonusBuyB = Main.BonusBuyHind/1000000000;
		Bonusby.text = "Price: " + BonusBuyB.ToString("F") + "BSp";
		}
		if (Main.BonusBuyHind >= 1000000000000)
		{
		BonusBuyT = Main.BonusBuyHind/1000000000000;
		Bonusby.text = "Price: " + BonusBuyT.ToString("F") + "TSp";
		}
		if (Main.BonusBuyHind >= 1000000000000000)
		{
		BonusBuyQD = Main.BonusBuyHind/1000000000000000;
		Bonusby.text = "Price: " + BonusBuyQD.ToString("F") + "QDSp";
		}
		}
	}
}
