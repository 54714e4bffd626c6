/*
 * Checks that saveload keeps every saved static across a save and Main's start in ddd, and that a
 * missing or broken file changes no value and is saved over. Fields walks the Saved table, a type
 * followed by its fields. SetAll gives each field a value from a running count, so two fields
 * swapped in the file would fail.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xunit;

public class SaveTests : Game {

	static readonly string[][] Saved = {
		new[] { "Main", "klick", "automatic", "multiplykordaja", "kasihind", "DualFingerHind", "MultiplyHind",
			"slowrobohandhind", "FastRoboHandHind", "AtomHandHind", "LaborHind", "KvantHind", "NuclearHind",
			"SlapBoxHind", "HotHandHind", "HandGearHind", "BonusBuyHind" },
		new[] { "Multiply", "MultiplyLevel" }, new[] { "kasi", "kasilevel" }, new[] { "dualfinger", "dualfingerlevel" },
		new[] { "slowrobohand", "slowrobohandlevel" }, new[] { "fastrobohand", "fastrobohandlevel" },
		new[] { "AtomHand", "AtomHandlevel" }, new[] { "Labor", "Laborlevel" }, new[] { "Kvant", "Kvantlevel" },
		new[] { "Nuclear", "Nuclearlevel" }, new[] { "SlapBox", "SlapBoxlevel" }, new[] { "HotHand", "HotHandlevel" },
		new[] { "HandGear", "HandGearlevel" }, new[] { "Bonusbuy", "BonusBuylevel" },
		new[] { "kaks", "kakscheck" }, new[] { "kolm", "kolmcheck" }, new[] { "neli", "nelicheck" },
		new[] { "characters", "karakteryks", "karakterkaks", "karakterkolm", "karakterneli", "karakterviis" },
	};

	static IEnumerable<FieldInfo> Fields() {
		foreach (string[] fields in Saved) {
			for (int i = 1; i < fields.Length; i++) {
				yield return Static(fields[0], fields[i]);
			}
		}
	}

	// The n-th saved field's own value: n, or true for every other flag.
	static object Value(FieldInfo field, int n) {
		// ChangeType turns n into the field's type, such as double. Flags alternate: false for n =
		// 1 and true for n = 2.
		return field.FieldType == typeof(bool) ? (object) (n % 2 == 0) : Convert.ChangeType(n, field.FieldType);
	}

	static void SetAll(int offset) {
		int n = offset;
		foreach (FieldInfo field in Fields()) {
			field.SetValue(null, Value(field, n++));
		}
	}

	[Fact]
	public void MainStartRestoresEverySavedField() {
		SetAll(1);
		saveload.Save();
		// Offset 2 sets every field to a value different from the saved one, so the asserts pass
		// only if entering ddd loaded them.
		SetAll(2);
		Enter("ddd");
		int n = 1;
		foreach (FieldInfo field in Fields()) {
			Assert.Equal(Value(field, n++), field.GetValue(null));
		}
	}

	[Theory]
	[InlineData("no file")]
	[InlineData("under 4 bytes")]
	[InlineData("wrong marker")]
	[InlineData("cut short")]
	public void AFileThatIsNoSaveLeavesTheValuesAndCanBeSavedOver(string kind) {
		Main.klick = 5;
		saveload.Save();
		byte[] bytes = File.ReadAllBytes(SaveFile);
		if (kind == "no file") {
			File.Delete(SaveFile);
		} else if (kind == "under 4 bytes") {
			// bytes[..3] keeps bytes 0 to 2 only.
			File.WriteAllBytes(SaveFile, bytes[..3]);
		} else if (kind == "wrong marker") {
			bytes[0] ^= 1;
			File.WriteAllBytes(SaveFile, bytes);
		} else {
			File.WriteAllBytes(SaveFile, bytes[..(bytes.Length - 1)]);
		}
		Main.klick = 7;
		Enter("ddd");
		Assert.Equal(7, Main.klick);
		saveload.Save();
		// The same length as the first save shows the broken file was replaced whole.
		Assert.Equal(bytes.Length, new FileInfo(SaveFile).Length);
	}
}
