/*
 * Saves and restores game progress as a binary file under the persistent data path. Save copies
 * the score, the automatic rate, the multiplier, each upgrade's level and price, and the character
 * flags from other classes' static fields into a PlayerData. It then writes a four-byte marker
 * followed by those fields. Load checks the marker, lets PlayerData.Read rebuild the record, and
 * copies values back into the static fields only when the whole record was read. Write and Read
 * must list the same fields in the same order with the same types, because the file holds no field
 * names or lengths.
 */
using UnityEngine;
using System.IO;

public class saveload : MonoBehaviour {
	/// <summary>
	/// Marker written as the first four bytes by Save and compared by Load. Changing it makes every
	/// existing save fail the check, so Load leaves the current values as they are.
	/// </summary>
	private const int SaveFormat = 0x53415645;

	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// File.Create truncates or replaces any earlier save. The escape handler in backinddd calls
	/// this before switching scenes, so progress is written each time the player leaves that way.
	/// </summary>
	public static void Save() {
		FileStream file = File.Create (Application.persistentDataPath + "/playerinfo.dat");

		// The record is filled from the live static fields in one pass, giving a snapshot of their
		// values at the moment of the call.
		PlayerData data = new PlayerData();
		data.score = Main.klick;
		data.automaatne = Main.automatic;
		data.automaatnekordaja = Main.multiplykordaja;
		data.multiplylevel = Multiply.MultiplyLevel;
		data.fingerlevel = kasi.kasilevel;
		data.dualfingerlevel = dualfinger.dualfingerlevel;
		data.slowrobohandlevel = slowrobohand.slowrobohandlevel;
		data.fastrobohandlevel = fastrobohand.fastrobohandlevel;
		data.atomhandlevel = AtomHand.AtomHandlevel;
		data.laborlevel = Labor.Laborlevel;
		data.kvantlevel = Kvant.Kvantlevel;
		data.nuclearlevel = Nuclear.Nuclearlevel;
		data.slapboxlevel = SlapBox.SlapBoxlevel;
		data.hothandlevel = HotHand.HotHandlevel;
		data.handgearlevel = HandGear.HandGearlevel;
		data.bonusbuylevel = Bonusbuy.BonusBuylevel;
		data.kasihind = Main.kasihind;
		data.DualFingerHind = Main.DualFingerHind;
		data.Multiplyhind = Main.MultiplyHind;
		data.slowrobohandhind = Main.slowrobohandhind;
		data.FastRoboHandHind = Main.FastRoboHandHind;
		data.AtomHandHind = Main.AtomHandHind;
		data.LaborHind = Main.LaborHind;
		data.KvantHind = Main.KvantHind;
		data.NuclearHind = Main.NuclearHind;
		data.SlapBoxHind = Main.SlapBoxHind;
		data.HotHandHind = Main.HotHandHind;
		data.HandGearHind = Main.HandGearHind;
		data.BonusBuyHind = Main.BonusBuyHind;
		data.karaktercheckkaks = kaks.kakscheck;
		data.karaktercheckkolm = kolm.kolmcheck;
		data.karaktercheckneli = neli.nelicheck;
		data.charakter1 = characters.karakteryks;
		data.charakter2 = characters.karakterkaks;
		data.charakter3 = characters.karakterkolm;
		data.charakter4 = characters.karakterneli;
		data.charakter5 = characters.karakterviis;
		// BinaryWriter writes the marker and then each field in its fixed binary width. Closing
		// the writer also closes the FileStream it wraps.
		BinaryWriter writer = new BinaryWriter(file);
		writer.Write(SaveFormat);
		data.Write(writer);
		writer.Close();
	}
	
	
	/// <summary>
	/// Restores progress from the save file. If there is no file, a file under 4 bytes, a wrong
	/// marker or a file cut short, the current values stay unchanged.
	/// </summary>
	public static void Load() {
		if (File.Exists(Application.persistentDataPath + "/playerinfo.dat")) {
			FileStream file = File.Open(Application.persistentDataPath + "/playerinfo.dat", FileMode.Open);
			BinaryReader reader = new BinaryReader(file);
			PlayerData data = null;
			// The && stops early when the file has fewer than four bytes, so ReadInt32 is never
			// called outside the try on a stream too short to supply it.
			if (file.Length >= 4 && reader.ReadInt32() == SaveFormat) {
				// A file with the right marker but too few bytes is refused the same way, and the
				// reader below still closes it.
				try {
					data = PlayerData.Read(reader);
				} catch (EndOfStreamException) {
				}
			}
			// The file is closed before any static field changes, both on success and on refusal.
			reader.Close();
			if (data == null) {
				return;
			}
			
			// Values go back into the same fields Save read them from, so a Save followed by a
			// Load leaves the game state unchanged.
			Main.klick = data.score;
			Main.automatic = data.automaatne;
			Main.multiplykordaja = data.automaatnekordaja;
			Multiply.MultiplyLevel = data.multiplylevel;
			kasi.kasilevel = data.fingerlevel;
			dualfinger.dualfingerlevel = data.dualfingerlevel;
			slowrobohand.slowrobohandlevel = data.slowrobohandlevel;
			fastrobohand.fastrobohandlevel = data.fastrobohandlevel;
			AtomHand.AtomHandlevel = data.atomhandlevel;
			Labor.Laborlevel = data.laborlevel;
			Kvant.Kvantlevel = data.kvantlevel;
			Nuclear.Nuclearlevel = data.nuclearlevel;
			SlapBox.SlapBoxlevel = data.slapboxlevel;
			HotHand.HotHandlevel = data.hothandlevel;
			HandGear.HandGearlevel = data.handgearlevel;
			Bonusbuy.BonusBuylevel = data.bonusbuylevel;
			Main.kasihind = data.kasihind;
			Main.DualFingerHind = data.DualFingerHind;
			Main.MultiplyHind = data.Multiplyhind;
			Main.slowrobohandhind = data.slowrobohandhind;
			Main.FastRoboHandHind = data.FastRoboHandHind;
			Main.AtomHandHind = data.AtomHandHind;
			Main.LaborHind = data.LaborHind;
			Main.KvantHind = data.KvantHind;
			Main.NuclearHind = data.NuclearHind;
			Main.SlapBoxHind = data.SlapBoxHind;
			Main.HotHandHind = data.HotHandHind;
			Main.HandGearHind = data.HandGearHind;
			Main.BonusBuyHind = data.BonusBuyHind;
			kaks.kakscheck = data.karaktercheckkaks;
			kolm.kolmcheck = data.karaktercheckkolm;
			neli.nelicheck = data.karaktercheckneli;
			characters.karakteryks = data.charakter1;
			characters.karakterkaks = data.charakter2;
			characters.karakterkolm = data.charakter3;
			characters.karakterneli = data.charakter4;
			characters.karakterviis = data.charakter5;
		}
	}
}
/// <summary>
/// Plain record holding one save. Write and Read below move its fields by hand, and neither of them
/// relies on the Serializable attribute.
/// </summary>
[System.Serializable]
class PlayerData {
	public double score;
	public double automaatne;
	public int automaatnekordaja;
	public int multiplylevel;
	public int fingerlevel;
	public int dualfingerlevel;
	public int slowrobohandlevel;
	public int fastrobohandlevel;
	public int atomhandlevel;
	public int laborlevel;
	public int kvantlevel;
	public int nuclearlevel;
	public int slapboxlevel;
	public int hothandlevel;
	public int handgearlevel;
	public int bonusbuylevel;
	public double kasihind;
	public double DualFingerHind;
	public double Multiplyhind;
	public double slowrobohandhind;
	public double FastRoboHandHind;
	public double AtomHandHind;
	public double LaborHind;
	public double KvantHind;
	public double NuclearHind;
	public double SlapBoxHind;
	public double HotHandHind;
	public double HandGearHind;
	public double BonusBuyHind;
	public bool karaktercheckkaks;
	public bool karaktercheckkolm;
	public bool karaktercheckneli;
	public bool charakter1;
	public bool charakter2;
	public bool charakter3;
	public bool charakter4;
	public bool charakter5;

	/// <summary>
	/// Fields go out in declaration order: 15 doubles at 8 bytes, 14 ints at 4 bytes and 8 bools at
	/// 1 byte. That is 120 + 56 + 8 = 184 bytes, or 188 bytes with the marker.
	/// </summary>
	public void Write(BinaryWriter writer) {
		writer.Write(score);
		writer.Write(automaatne);
		writer.Write(automaatnekordaja);
		writer.Write(multiplylevel);
		writer.Write(fingerlevel);
		writer.Write(dualfingerlevel);
		writer.Write(slowrobohandlevel);
		writer.Write(fastrobohandlevel);
		writer.Write(atomhandlevel);
		writer.Write(laborlevel);
		writer.Write(kvantlevel);
		writer.Write(nuclearlevel);
		writer.Write(slapboxlevel);
		writer.Write(hothandlevel);
		writer.Write(handgearlevel);
		writer.Write(bonusbuylevel);
		writer.Write(kasihind);
		writer.Write(DualFingerHind);
		writer.Write(Multiplyhind);
		writer.Write(slowrobohandhind);
		writer.Write(FastRoboHandHind);
		writer.Write(AtomHandHind);
		writer.Write(LaborHind);
		writer.Write(KvantHind);
		writer.Write(NuclearHind);
		writer.Write(SlapBoxHind);
		writer.Write(HotHandHind);
		writer.Write(HandGearHind);
		writer.Write(BonusBuyHind);
		writer.Write(karaktercheckkaks);
		writer.Write(karaktercheckkolm);
		writer.Write(karaktercheckneli);
		writer.Write(charakter1);
		writer.Write(charakter2);
		writer.Write(charakter3);
		writer.Write(charakter4);
		writer.Write(charakter5);
	}

	/// <summary>
	/// Reads in exactly the order Write used. A file cut short ends in EndOfStreamException partway
	/// through, which Load catches. Any bytes after the 184 field bytes are never read.
	/// </summary>
	public static PlayerData Read(BinaryReader reader) {
		PlayerData data = new PlayerData();
		data.score = reader.ReadDouble();
		data.automaatne = reader.ReadDouble();
		data.automaatnekordaja = reader.ReadInt32();
		data.multiplylevel = reader.ReadInt32();
		data.fingerlevel = reader.ReadInt32();
		data.dualfingerlevel = reader.ReadInt32();
		data.slowrobohandlevel = reader.ReadInt32();
		data.fastrobohandlevel = reader.ReadInt32();
		data.atomhandlevel = reader.ReadInt32();
		data.laborlevel = reader.ReadInt32();
		data.kvantlevel = reader.ReadInt32();
		data.nuclearlevel = reader.ReadInt32();
		data.slapboxlevel = reader.ReadInt32();
		data.hothandlevel = reader.ReadInt32();
		data.handgearlevel = reader.ReadInt32();
		data.bonusbuylevel = reader.ReadInt32();
		data.kasihind = reader.ReadDouble();
		data.DualFingerHind = reader.ReadDouble();
		data.Multiplyhind = reader.ReadDouble();
		data.slowrobohandhind = reader.ReadDouble();
		data.FastRoboHandHind = reader.ReadDouble();
		data.AtomHandHind = reader.ReadDouble();
		data.LaborHind = reader.ReadDouble();
		data.KvantHind = reader.ReadDouble();
		data.NuclearHind = reader.ReadDouble();
		data.SlapBoxHind = reader.ReadDouble();
		data.HotHandHind = reader.ReadDouble();
		data.HandGearHind = reader.ReadDouble();
		data.BonusBuyHind = reader.ReadDouble();
		// Each flag takes one byte. ReadBoolean treats any nonzero byte as true.
		data.karaktercheckkaks = reader.ReadBoolean();
		data.karaktercheckkolm = reader.ReadBoolean();
		data.karaktercheckneli = reader.ReadBoolean();
		data.charakter1 = reader.ReadBoolean();
		data.charakter2 = reader.ReadBoolean();
		data.charakter3 = reader.ReadBoolean();
		data.charakter4 = reader.ReadBoolean();
		data.charakter5 = reader.ReadBoolean();
		return data;
	}
}
