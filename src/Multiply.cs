/*
 * Tapping buys the next level when Main.klick covers Main.MultiplyHind; it pays that cost and
 * raises it by 12 percent. The first purchase adds 1 to Main.klicks, the second adds 1 to
 * Main.multiplykordaja, and each later one up to level 255 adds 2. Both values feed the per-tap
 * amount in Main.OnClick. Update shows the level.
 */
using UnityEngine;

public class Multiply : MonoBehaviour{
    
    public static int MultiplyLevel;
    public UILabel LvL;
	void Start () {
	
	}

    void Update()
    {
        LvL.text = "LvL: " + MultiplyLevel;
    }

    void OnClick()
    {
        // Only one of the three checks runs, so a tap buys one level.
        if (MultiplyLevel == 0)
        {
            if (Main.klick >= Main.MultiplyHind)
            {
                Main.klicks = Main.klicks + 1;
                Main.klick = Main.klick - Main.MultiplyHind;
                // Example: 2500 becomes 2800.
                Main.MultiplyHind = Main.MultiplyHind * 1.12 ;
                MultiplyLevel = MultiplyLevel + 1;
            }
        }
        else if (MultiplyLevel == 1)
        {
            if (Main.klick >= Main.MultiplyHind)
            {
                Main.klick = Main.klick - Main.MultiplyHind;
                Main.MultiplyHind = Main.MultiplyHind * 1.12 ;
                MultiplyLevel = MultiplyLevel + 1;
                Main.multiplykordaja = Main.multiplykordaja + 1;
            }
        }
        else if (MultiplyLevel > 1 && MultiplyLevel < 255)
        {
            if (Main.klick >= Main.MultiplyHind)
            {
                Main.klick = Main.klick - Main.MultiplyHind;
                Main.MultiplyHind = Main.MultiplyHind * 1.12;
                MultiplyLevel = MultiplyLevel + 1;
                Main.multiplykordaja = Main.multiplykordaja + 2;
            }
        }
    }
}
