using UnityEngine;

public class AtomHand : MonoBehaviour {
   
	// Use this for initialization
	void Start () {
	
	}

    public static int AtomHandlevel;
    public UILabel lvl;

    void OnClick()
    {
        // Buying stops at level 255. The price check uses the full price.
        if (AtomHandlevel < 255)
        {
            if (Main.klick >= Main.AtomHandHind)
            {
                Main.klick = Main.klick - Main.AtomHandHind;
                // Main adds a tenth of automatic every 0.1 s, so each level gives about 40 points
                // per second.
                Main.automatic = Main.automatic + 40;
                Main.AtomHandHind = Main.AtomHandHind * 1.12;
                AtomHandlevel = AtomHandlevel + 1;

            }
        }
    }

    void Update()
    {
        lvl.text = "LvL: " + AtomHandlevel;
    }

}
