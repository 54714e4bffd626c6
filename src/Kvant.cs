using UnityEngine;

public class Kvant : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}

    public static int Kvantlevel;
    public UILabel lvl;

    void OnClick()
    {
        // Buying stops at level 255, compared against the full price.
        if (Kvantlevel < 255)
        {
            if (Main.klick >= Main.KvantHind)
            {
                Main.klick = Main.klick - Main.KvantHind;
                // Each level adds 180 to automatic. The price grows 12% per level: 34000, then
                // 38080.
                Main.automatic = Main.automatic + 180;
                Main.KvantHind = Main.KvantHind * 1.12;
                Kvantlevel = Kvantlevel + 1;

            }
        }
    }

    void Update()
    {
        lvl.text = "LvL: " + Kvantlevel;
    }
}
