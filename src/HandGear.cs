using UnityEngine;

public class HandGear : MonoBehaviour {
    
	// Use this for initialization
	void Start () {
	
	}

    public static int HandGearlevel;
    public UILabel lvl;

    void OnClick()
    {
        // Buying stops at level 255, compared against the full price.
        if( HandGearlevel <255)
        {
            if (Main.klick >= Main.HandGearHind)
            {
                Main.klick = Main.klick - Main.HandGearHind;
                // Each level adds 1500 to automatic, worth about 1500 points per second.
                Main.automatic = Main.automatic + 1500;
                // Price compounds by 12% per level: 430000, then 481600.
                Main.HandGearHind = Main.HandGearHind * 1.12;
                HandGearlevel = HandGearlevel + 1;

            }
        }
    }

    void Update()
    {
        lvl.text = "LvL: " + HandGearlevel;
    }
}
