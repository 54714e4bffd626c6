using UnityEngine;

public class Nuclear : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}

    public static int Nuclearlevel;
    public UILabel lvl;

    void OnClick()
    {
        if (Nuclearlevel < 255)
        {
            if (Main.klick >= Main.NuclearHind)
            {
                // Buying stops at level 255, compared against the full price.
                Main.klick = Main.klick - Main.NuclearHind;
                // Each level adds 290 to automatic. The price grows 12% per level: 52000, then
                // 58240.
                Main.automatic = Main.automatic + 290;
                Main.NuclearHind = Main.NuclearHind * 1.12;
                Nuclearlevel = Nuclearlevel + 1;

            }
        }
    }

    void Update()
    {
        lvl.text = "LvL: " + Nuclearlevel;
    }
}
