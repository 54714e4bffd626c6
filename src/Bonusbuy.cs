/*
 * Tapping buys a level when Main.klick covers Main.BonusBuyHind: it pays that cost, adds one to
 * bonustime.bonussekundid and raises the next cost by 12 percent, up to level 255.
 */
using UnityEngine;

public class Bonusbuy : MonoBehaviour {

	void Start () {
	
	}

    public static int BonusBuylevel;
    public UILabel lvl;

    void OnClick()
    {
        if (BonusBuylevel < 255)
        {
            if (Main.klick >= Main.BonusBuyHind)
            {
                Main.klick = Main.klick - Main.BonusBuyHind;
                bonustime.bonussekundid = bonustime.bonussekundid + 1;
                Main.BonusBuyHind = Main.BonusBuyHind * 1.12;
                BonusBuylevel = BonusBuylevel + 1;

            }
        }
    }

    void Update()
    {
        lvl.text = "LvL: " + BonusBuylevel;
    }
}
