using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game keeps its state in static fields, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the game as the example does: its scenes, OnClick through SendMessage, Escape and
/// touches through Input, frames through Application.Frame. Each test gets an empty save folder.
/// </summary>
public abstract class Game {

	// Each upgrade: its button, level field, price field in Main, price label and income step.
	public static readonly object[][] Upgrades = {
		new object[] { "kasi", "kasilevel", "kasihind", "kasihind", 1 },
		new object[] { "dualfinger", "dualfingerlevel", "DualFingerHind", "dualFinger", 2 },
		new object[] { "Multiply", "MultiplyLevel", "MultiplyHind", "MultiPly", 0 },
		new object[] { "slowrobohand", "slowrobohandlevel", "slowrobohandhind", "slowroboHand", 5 },
		new object[] { "fastrobohand", "fastrobohandlevel", "FastRoboHandHind", "FastRoboHand", 13 },
		new object[] { "AtomHand", "AtomHandlevel", "AtomHandHind", "Atomhand", 40 },
		new object[] { "Labor", "Laborlevel", "LaborHind", "labor", 70 },
		new object[] { "Kvant", "Kvantlevel", "KvantHind", "kvant", 180 },
		new object[] { "Nuclear", "Nuclearlevel", "NuclearHind", "nuclear", 290 },
		new object[] { "SlapBox", "SlapBoxlevel", "SlapBoxHind", "Slapbox", 500 },
		new object[] { "HotHand", "HotHandlevel", "HotHandHind", "Hothand", 750 },
		new object[] { "HandGear", "HandGearlevel", "HandGearHind", "Handgear", 1500 },
		new object[] { "Bonusbuy", "BonusBuylevel", "BonusBuyHind", "Bonusby", 0 },
	};

	protected Game() {
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		Application.levelBuilder = Scenes.Build;
		Screen.width = 800;
		Main.klick = 0;
		Main.automatic = 0;
		foreach (object[] upgrade in Upgrades) {
			Static((string) upgrade[0], (string) upgrade[1]).SetValue(null, 0);
		}
	}

	protected static string SaveFile {
		get { return Application.persistentDataPath + "/playerinfo.dat"; }
	}

	protected static FieldInfo Static(string type, string field) {
		return typeof(Main).Assembly.GetType(type).GetField(field);
	}

	// Loads the scene and runs its first frame, with no time passing.
	protected static void Enter(string scene) {
		Application.objects.Clear();
		Application.LoadLevel(scene);
		Application.Frame(0);
		Application.Frame(0);
	}

	protected static GameObject Find(string name) {
		return Application.objects.Find(obj => obj.name == name);
	}

	protected static string Text(string name) {
		return Find(name).GetComponent<UILabel>().text;
	}

	protected static void Click(string name) {
		Find(name).SendMessage("OnClick");
		Application.Frame(0);
	}

	protected static void Escape() {
		Input.pressed = KeyCode.Escape;
		Application.Frame(0);
	}

	// What Debug.Log wrote while the action ran.
	protected static string Logged(Action action) {
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try {
			action();
		} finally {
			Console.SetOut(console);
		}
		return log.ToString();
	}
}
