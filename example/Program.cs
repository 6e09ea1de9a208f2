// The start: an example host that builds the five scenes the engine would load (Scenes.cs) and plays
// them from typed commands, one a line, until standard input ends. Usage: dotnet run --project example -- N
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reads commands one per line and turns each into engine frames. Run resets the engine, registers
/// the scenes, loads the chosen one and steps once. Do then maps each command word to pointer
/// moves, presses, releases, clicks, hold events or printed reports. Only wait, press, move,
/// release, drag, click, down and up advance time, all through Engine.Step; show, flag and unknown
/// words only print. Names are looked up with Engine.FindAny, which also returns inactive objects,
/// so show can report hidden ones.
/// </summary>
public static class Program {
	public static void Main (string[] args) {
		// With no argument, scene 0 starts.
		Run (args.Length > 0 ? int.Parse (args[0]) : 0, Console.In);
	}

	public static void Run (int scene, TextReader input) {
		Engine.Reset ();
		Scenes.Register ();
		Engine.Load (scene);
		// This first frame gives the new scene's scripts their Start before any command is read.
		Engine.Step ();
		string line;
		while ((line = input.ReadLine ()) != null) {
			var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length > 0) Do (words);
		}
	}

	static void Do (string[] words) {
		string name = words.Length > 1 ? words[1] : "";
		var target = Engine.FindAny (name);
		switch (words[0]) {
		case "wait":
			// The seconds use a dot decimal whatever the machine's culture.
			Wait (float.Parse (name, CultureInfo.InvariantCulture));
			break;
		case "press":
			Press (name, target);
			break;
		case "move":
			// move takes either one object name or two numbers X Y.
			Point (words.Skip (1).ToArray ());
			Engine.Step ();
			break;
		case "release":
			Engine.Release ();
			Engine.Step ();
			break;
		case "drag":
			Press (name, target);
			// The words after the name are the place. After one frame at that place there are 5
			// more (0.1 s at 0.02), then the release frame, so the held object gets OnMouseDrag
			// for several frames before OnMouseUp.
			Point (words.Skip (2).ToArray ());
			Engine.Step ();
			Wait (0.1f);
			Engine.Release ();
			Engine.Step ();
			break;
		case "click":
			// The click runs inside the step, after Start and triggers and before Update. A button
			// that is inactive, not interactable or missing prints ignored instead.
			Engine.Step (() => {
				var button = target == null ? null : target.GetComponent<Button> ();
				if (button != null && button.interactable && target.activeInHierarchy) button.onClick.Invoke ();
				else Ignored (name);
			});
			break;
		case "down":
		case "up":
			Engine.Step (() => {
				// Only objects made by Scenes.Hold are in Holds; down invokes their pointer-down
				// event, up their pointer-up one.
				if (target != null && target.activeInHierarchy && Scenes.Holds.TryGetValue (target, out var hold)) (words[0] == "down" ? hold.down : hold.up).Invoke ();
				else Ignored (name);
			});
			break;
		case "show":
			Engine.Print (target == null ? name + " missing" : Show (target));
			break;
		case "flag":
			// Reads a public field of GameManager.Instance by reflection; any value but a boxed
			// true prints false.
			Engine.Print (name + "=" + (typeof (GameManager).GetField (name).GetValue (GameManager.Instance).Equals (true) ? "true" : "false"));
			break;
		default:
			Engine.Print ("[input] " + string.Join (" ", words) + " ignored");
			break;
		}
	}

	static void Wait (float seconds) {
		// Rounds to whole frames: 0.1 s gives 5 steps, and anything under half a frame (0.01 s)
		// gives none.
		for (int i = (int)Math.Round (seconds / Engine.FrameTime); i > 0; i--) Engine.Step ();
	}

	// Puts the pointer on the object first; a press it cannot take is ignored.
	static void Press (string name, GameObject target) {
		if (target != null) Point (new[] { name });
		// Engine.Press refuses a null or inactive object and one whose BoxCollider is missing or
		// disabled.
		if (!Engine.Press (target)) Ignored (name);
		Engine.Step ();
	}

	// The pointer goes to an object's position, or to X Y in world units.
	static void Point (string[] place) {
		var world = place.Length == 2
			? new Vector3 (float.Parse (place[0], CultureInfo.InvariantCulture), float.Parse (place[1], CultureInfo.InvariantCulture))
			: Engine.FindAny (place[0]).transform.position;
		// Stored in screen pixels. With the camera at the origin, world 0,0 becomes 450,300 (600
		// pixels high, aspect 1.5).
		Input.mousePosition = Camera.main.WorldToScreenPoint (world);
	}

	static void Ignored (string name) {
		Engine.Print ("[input] " + name + " ignored");
	}

	static string Show (GameObject target) {
		var place = target.transform;
		// Each component field prints - when the object lacks that component.
		return target.name + " active=" + OnOff (target.activeInHierarchy)
			+ " pos=" + Pair (place.position) + " local=" + Pair (place.localPosition) + " scale=" + Pair (place.localScale)
			+ " rot=" + Number (place.localEulerAngles.z)
			+ " sprite=" + OnOff (target.GetComponent<SpriteRenderer> ()?.enabled)
			+ " collider=" + OnOff (target.GetComponent<BoxCollider> ()?.enabled)
			+ " button=" + OnOff (target.GetComponent<Button> ()?.interactable)
			+ " animator=" + OnOff (target.GetComponent<Animator> ()?.enabled)
			+ " drag=" + OnOff (target.GetComponent<Drag> () != null);
	}

	static string OnOff (bool? value) {
		return value == null ? "-" : value.Value ? "on" : "off";
	}

	static string Pair (Vector3 v) {
		return Number (v.x) + "," + Number (v.y);
	}

	static string Number (float value) {
		// Values within 0.005 of zero print as 0.00, so -0.001 does not show as -0.00.
		return (Math.Abs (value) < 0.005f ? 0f : value).ToString ("0.00", CultureInfo.InvariantCulture);
	}
}
