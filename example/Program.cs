// Plays the engine's part: starts in scene ddd, then takes one command a line until the input
// ends or quit, and prints the scene after each.
using System;
using System.Globalization;
using UnityEngine;

Application.persistentDataPath = Environment.CurrentDirectory;
Application.levelBuilder = Scenes.Build;
Screen.width = 800;
Application.LoadLevel("ddd");
Step();
Show();
string line;
while ((line = Console.ReadLine()) != null && line != "quit") {
	string[] words = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
	string command = words.Length > 0 ? words[0] : "";
	string argument = words.Length > 1 ? words[1].Trim() : "";
	float number;
	bool isNumber = float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
	if (command == "click") {
		GameObject obj = Application.objects.Find(o => o.name == argument);
		if (obj == null) {
			Console.WriteLine("no live object named '" + argument + "'");
			continue;
		}
		obj.SendMessage("OnClick");
		Step();
	} else if (command == "esc") {
		Input.pressed = KeyCode.Escape;
		Step();
	} else if (command == "touch" && isNumber) {
		Input.touches.Add(new Touch { phase = TouchPhase.Began, position = new Vector2 { x = number } });
		Step();
	} else if (command == "wait" && isNumber) {
		for (int frame = 0; frame < Math.Round(number / 0.02f); frame++) {
			Step();
		}
	} else {
		Console.WriteLine("unknown command '" + line + "': use click NAME, esc, touch X, wait SECONDS or quit");
		continue;
	}
	Show();
}

// One frame of 0.02 s, and one more when it changed the scene, so that the new scene's labels show.
void Step() {
	string scene = Application.loadedLevelName;
	Application.Frame(0.02f);
	if (Application.loadedLevelName != scene) {
		Application.Frame(0.02f);
	}
}

void Show() {
	Console.WriteLine("scene " + Application.loadedLevelName + ":");
	foreach (GameObject obj in Application.objects) {
		UILabel label = obj.GetComponent<UILabel>();
		Console.WriteLine("  " + obj.name + (label != null ? ": " + label.text : ""));
	}
}
