using UnityEngine;

public class SlapBox : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}

    public static int SlapBoxlevel;
    public UILabel lvl;

    void OnClick()
    {
        // Buying stops at level 255, compared against the full price.
        if (SlapBoxlevel < 255)
        {
            if (Main.klick >= Main.SlapBoxHind)
            {
                Main.klick = Main.klick - Main.SlapBoxHind;
                // Each level adds 500 to automatic. The price grows 12% per level: 115000, then
                // 128800.
                Main.automatic = Main.automatic + 500;
                Main.SlapBoxHind = Main.SlapBoxHind * 1.12;
                SlapBoxlevel = SlapBoxlevel + 1;

            }
        }
    }

    void Update()
    {
        lvl.text = "LvL: " + SlapBoxlevel;
    }
}
