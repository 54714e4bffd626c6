using UnityEngine;

public class Labor : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}

    public static int Laborlevel;
    public UILabel lvl;

    void OnClick()
    {
        // Buying stops at level 255, compared against the full price.
        if (Laborlevel < 255)
        {
            if (Main.klick >= Main.LaborHind)
            {
                Main.klick = Main.klick - Main.LaborHind;
                // Each level adds 70 to automatic. The price grows 12% per level: 20000, then
                // 22400.
                Main.automatic = Main.automatic + 70;
                Main.LaborHind = Main.LaborHind * 1.12;
                Laborlevel = Laborlevel + 1;

            }
        }
    }

    void Update()
    {
        lvl.text = "LvL: " + Laborlevel;
    }
}
