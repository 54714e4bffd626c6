using UnityEngine;

public class HotHand : MonoBehaviour {
    
	// Use this for initialization
	void Start () {
	
	}

    public static int HotHandlevel;
    public UILabel lvl;

    void OnClick()
    {
        // Buying stops at level 255, compared against the full price.
        if(HotHandlevel <255)
        {
            if (Main.klick >= Main.HotHandHind)
            {
                Main.klick = Main.klick - Main.HotHandHind;
                // Each level adds 750 to automatic. The price grows 12% per level: 230000, then
                // 257600.
                Main.automatic = Main.automatic + 750;
                Main.HotHandHind = Main.HotHandHind * 1.12;
                HotHandlevel = HotHandlevel + 1;

            }
        }
    }

    void Update()
    {
        lvl.text = "LvL: " + HotHandlevel;
    }
}
