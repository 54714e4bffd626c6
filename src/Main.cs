/*
 * Keeps the running score and the automatic rate as statics that the shop scripts read and change.
 * Start loads saved state through saveload. A tap adds klicks times multiplykordaja times
 * combokordaja times boonus to klick, shows that amount in nrup and spawns a number prefab. Each
 * frame, Update adds automatic over ten every tenth of a second, saves about once a minute, and
 * writes the score with a size suffix.
 */
using UnityEngine;

public class Main : MonoBehaviour {	
    
	
	public UILabel ScoreText;
	public static double klick;
    /// <summary>
    /// Added to klick in tenths, so it works roughly as a per-second rate; frames that overshoot
    /// 0.1 seconds make it a little less.
    /// </summary>
    public static double automatic;

    public float aeg;
    public float saveaeg;
    public double klickM;
    public double klickB;
    public double klickT;
    public double klickQD;

    public static int ukskarakter;
    public int numbertouseb;
    public UILabel nrup;
    public GameObject nrobjectprefab;
    public float comboaeg;

    //Esemete hinnad

    public static double kasihind = 500;
    public static double DualFingerHind = 800;
    public static double MultiplyHind = 2500;
    public static double slowrobohandhind = 4000;
    public static double FastRoboHandHind = 8000;
    public static double AtomHandHind = 15000;
    public static double LaborHind = 20000;
    public static double KvantHind = 34000;
    public static double NuclearHind = 52000;
    public static double SlapBoxHind = 115000;
    public static double HotHandHind = 230000;
    public static double HandGearHind = 430000;
    public static double BonusBuyHind = 840000;
    // Esemete kordajad multiply klickides
    public static int multiplykordaja = 1;
    // multiply kordaja
	public static int klicks = 1;

    // Combo kordajad
    public static int kakskarakter = 1250000;
    public static int kolmkarakter = 20000000;
    public static int nelikarakter = 50000000;
    public static double viiskarakter = 2500000000;

    public int combokordaja = 1;
    public int comboklickid;
    public float viissekkeskmine;

    public static int boonus = 1;

    void Start()
    {
        saveload.Load();
    }

    void OnClick() {
        //vajutades lisada getattud muutuja, k6ige esimese välimine
		numbertouseb = klicks * multiplykordaja * combokordaja*boonus;
        klick = klick + numbertouseb;
        nrup.text = "" + numbertouseb;
        Invoke("Spawn", 0f);
        comboklickid = comboklickid + 1;
    }

    private void Spawn()
    {
        Vector3 spawnpoint = new Vector3(255,-555,-4);
        Instantiate(nrobjectprefab, spawnpoint, Quaternion.identity);

    }

	
	// Function to update every frame
	void Update ()
    {   // aeg arvestab
        aeg = aeg + Time.deltaTime;
        saveaeg = saveaeg + Time.deltaTime;
        comboaeg = comboaeg + Time.deltaTime;
        if (comboaeg >= 5)
        {
            // Once comboaeg reaches 5 seconds, this holds how far past 5 it has gone.
            viissekkeskmine = comboaeg - 5;
        }
        if(aeg > 0.1)
        {
            // aeg kaob, sest arvestab max 0.1 sek
            aeg = 0;
            // tagasiside, et autoklick toimib i guess
            klick = klick + (automatic / 10);
        }
        // saveaeg restarts at 0, so any overshoot past 60 seconds is dropped.
        if(saveaeg > 60)
        {
            saveload.Save();
            saveaeg = 0;
        }

        // Tekst teisendused
        //klick < 1m
        if (klick < 1000000)
        {
            // The long cast hides the fraction that automatic / 10 can add.
            ScoreText.text = "Score: " + (long)klick +"Sp";
        }
        //1m <= klick < 1b
        if (klick >= 1000000)
        {
            // The checks are not exclusive, and each larger one overwrites the text, so the
            // largest threshold passed wins; 2,500,000,000 ends as 2.50BSp, since F gives two
            // decimals.
            klickM = (klick / 1000000);
            ScoreText.text = "Score: " + klickM.ToString("F") + "MSp";
        }
        //1b <= klick < 1000b
        if (klick >= 1000000000)
        {
            klickB = (klick / 1000000000);
            ScoreText.text = "Score: " + klickB.ToString("F") + "BSp";
        }
        //1000b <= klick < 1000000b
        if (klick >= 1000000000000)
        {
            klickT = (klick / 1000000000000);
            ScoreText.text = "Score: " + klickT.ToString("F") + "TSp";
        }
        //1000t <= klick
        if (klick >= 1000000000000000)
        {
            klickQD = (klick / 1000000000000000);
            ScoreText.text = "Score: " + klickQD.ToString("F") + "QDSp";
        }
    }
}
