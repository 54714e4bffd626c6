/*
 * Builds the live objects of a scene from its name. The host puts Build in
 * Application.levelBuilder, and Application.Frame calls it at the end of a frame in which a level
 * was asked for, then puts the returned list in place of the live objects. Object finds or makes a
 * named object in the list, and Add puts a component on it, so a script and its label can share
 * one object. A name with no branch gives an empty scene. The list's order is the order in which
 * Frame sends Start and Update.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds each scene's objects in code, wired as the scripts' fields say. Each object is named
/// after its component or field, and a label sits on the object it belongs to.
/// </summary>
public static class Scenes {

	public static List<GameObject> Build(string name) {
		List<GameObject> scene = new List<GameObject>();
		if (name == "ddd") {
			// The popup prefab: shows the gain of its tap and removes itself after 4 s.
			GameObject nr = new GameObject("nr");
			// nr stays out of the scene list, so only its Instantiate copies go live; kordaja
			// points at nr itself, and Instantiate rewrites that in each copy to point at the
			// copy.
			nr.AddComponent<nelisekund>().kordaja = nr;
			Main main = Add<Main>(scene, "Main");
			// Same name as the line above, so this label joins the Main object and Text("Main")
			// reads the score from it.
			main.ScoreText = Add<UILabel>(scene, "Main");
			main.nrup = nr.AddComponent<UILabel>();
			main.nrobjectprefab = nr;
			Add<backinddd>(scene, "backinddd");
			Add<banner>(scene, "banner");
			Add<toshopmenu>(scene, "toshopmenu");
			Add<nrspawn>(scene, "nrspawn").nrobjectprefab = nr;
			// The enemy prefab is not in the list either, so only its copies go live.
			Add<TESTTEST>(scene, "TESTTEST").enemy = new GameObject("enemy");
			// Object finds the kasip object that Add has just made, so alpha0 acts on its own
			// object.
			Add<alpha0>(scene, "kasip").kasip = Object(scene, "kasip");
			Add<touchescreen>(scene, "touchescreen").sitt = Add<UILabel>(scene, "touchescreen");
		}
		if (name == "MainScreen") {
			Add<MainScreen>(scene, "MainScreen");
		}
		if (name == "shopvalik") {
			Add<Shop>(scene, "Shop");
			Add<back>(scene, "back");
		}
		if (name == "Shop") {
			// Each level label shares its button's object, so the button's name also reads its
			// level.
			Add<kasi>(scene, "kasi").lvl = Add<UILabel>(scene, "kasi");
			Add<dualfinger>(scene, "dualfinger").lvl = Add<UILabel>(scene, "dualfinger");
			Add<Multiply>(scene, "Multiply").LvL = Add<UILabel>(scene, "Multiply");
			Add<slowrobohand>(scene, "slowrobohand").lvl = Add<UILabel>(scene, "slowrobohand");
			Add<fastrobohand>(scene, "fastrobohand").lvl = Add<UILabel>(scene, "fastrobohand");
			Add<AtomHand>(scene, "AtomHand").lvl = Add<UILabel>(scene, "AtomHand");
			Add<Labor>(scene, "Labor").lvl = Add<UILabel>(scene, "Labor");
			Add<Kvant>(scene, "Kvant").lvl = Add<UILabel>(scene, "Kvant");
			Add<Nuclear>(scene, "Nuclear").lvl = Add<UILabel>(scene, "Nuclear");
			Add<SlapBox>(scene, "SlapBox").lvl = Add<UILabel>(scene, "SlapBox");
			Add<HotHand>(scene, "HotHand").lvl = Add<UILabel>(scene, "HotHand");
			Add<HandGear>(scene, "HandGear").lvl = Add<UILabel>(scene, "HandGear");
			Add<Bonusbuy>(scene, "Bonusbuy").lvl = Add<UILabel>(scene, "Bonusbuy");
			shophinnad hinnad = Add<shophinnad>(scene, "shophinnad");
			hinnad.score = Add<UILabel>(scene, "score");
			hinnad.kasihind = Add<UILabel>(scene, "kasihind");
			// Names match exactly, so this dualFinger and the dualfinger button are two objects.
			hinnad.dualFinger = Add<UILabel>(scene, "dualFinger");
			hinnad.MultiPly = Add<UILabel>(scene, "MultiPly");
			hinnad.slowroboHand = Add<UILabel>(scene, "slowroboHand");
			hinnad.FastRoboHand = Add<UILabel>(scene, "FastRoboHand");
			hinnad.Atomhand = Add<UILabel>(scene, "Atomhand");
			hinnad.labor = Add<UILabel>(scene, "labor");
			hinnad.kvant = Add<UILabel>(scene, "kvant");
			hinnad.nuclear = Add<UILabel>(scene, "nuclear");
			hinnad.Slapbox = Add<UILabel>(scene, "Slapbox");
			hinnad.Hothand = Add<UILabel>(scene, "Hothand");
			hinnad.Handgear = Add<UILabel>(scene, "Handgear");
			hinnad.Bonusby = Add<UILabel>(scene, "Bonusby");
			shopmaxlvlsps totals = Add<shopmaxlvlsps>(scene, "shopmaxlvlsps");
			totals.Sps = Add<UILabel>(scene, "Sps");
			totals.LvL = Add<UILabel>(scene, "LvL");
			Add<shop2>(scene, "shop2").pood2 = Object(scene, "pood2");
			Add<shop3>(scene, "shop3").pood3 = Object(scene, "pood3");
			Add<shop4>(scene, "shop4").pood4 = Object(scene, "pood4");
			Add<shop5>(scene, "shop5").pood5 = Object(scene, "pood5");
			Add<shop6>(scene, "shop6").pood6 = Object(scene, "pood6");
			Add<shop7>(scene, "shop7").pood7 = Object(scene, "pood7");
			Add<shop8>(scene, "shop8").pood8 = Object(scene, "pood8");
			Add<shop9>(scene, "shop9").pood9 = Object(scene, "pood9");
			Add<shop10>(scene, "shop10").pood10 = Object(scene, "pood10");
			Add<shop11>(scene, "shop11").pood11 = Object(scene, "pood11");
			Add<shop12>(scene, "shop12").pood12 = Object(scene, "pood12");
			Add<shop13>(scene, "shop13").pood13 = Object(scene, "pood13");
			Add<back>(scene, "back");
		}
		return scene;
	}

	// The scene's object with that name, made if there is none yet.
	static GameObject Object(List<GameObject> scene, string name) {
		// The first match wins, which keeps one object for each name that Add and Object are
		// given.
		GameObject obj = scene.Find(o => o.name == name);
		if (obj == null) {
			obj = new GameObject(name);
			scene.Add(obj);
		}
		return obj;
	}

	static T Add<T>(List<GameObject> scene, string name) where T : MonoBehaviour, new() {
		return Object(scene, name).AddComponent<T>();
	}
}
