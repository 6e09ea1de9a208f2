// The five scenes as the engine would load them (shared/scenes.md): the objects the scripts find by
// name or hold in a field, with the components the scripts call on them. Build index = scene number.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Builds each scene's objects in code. Register clears Holds and maps build indexes 0 to 4 to
/// builders, which Engine.Load calls after removing the previous scene's objects. Builders create
/// named objects with Make, attach the scene script and fill its GameObject fields, directly or by
/// reflection through Wire for numbered series. Click adds Button.onClick listeners, Hold fills the
/// shared Holds table that Program reads for down and up, and Hidden deactivates objects that start
/// out hidden. Objects stay at the origin unless At or Under places them.
/// </summary>
public static class Scenes {
	// The hold buttons' pointer down and up handlers, as the scenes wire them.
	public static readonly Dictionary<GameObject, (UnityEvent down, UnityEvent up)> Holds = new Dictionary<GameObject, (UnityEvent down, UnityEvent up)> ();

	public static void Register () {
		// Holds is static and filled during building. Entries for objects of an unloaded scene
		// remain until this clear at the next run.
		Holds.Clear ();
		Engine.Register (0, Menu);
		Engine.Register (1, Shop);
		Engine.Register (2, TreeCutting);
		Engine.Register (3, Loading);
		Engine.Register (4, Home);
	}

	static void Menu () {
		Make ("Main Camera", typeof (Camera));
		Make ("sound", typeof (AudioSource), typeof (BgSoundScript));
		Make ("button", typeof (AudioSource));
		Make ("title");
		Make ("chrcter");
		// The playbutton script's fields point at objects made beside it, and the three menu
		// buttons call its methods on click.
		var menu = Make ("playbutton").AddComponent<playbutton> ();
		menu.bird = Make ("bird");
		menu.character = Make ("character", typeof (Animator));
		menu.cutter1 = Make ("cutter1");
		Click ("play", menu.playgame);
		Click ("rateus", menu.rateus);
		Click ("more", menu.more);
	}

	static void Shop () {
		Make ("Main Camera", typeof (Camera));
		var shop = Make ("shoping").AddComponent<shoping> ();
		shop.tool1 = Make ("tool1", typeof (Drag));
		shop.tool2 = Make ("tool2", typeof (Drag));
		shop.tool3 = Make ("tool3", typeof (Drag));
		// The playbutton on this inactive object gets no Start or Update, but btn's listener still
		// calls its gotocut, because the click only checks that btn itself is active.
		var holder = Hidden (Make ("playbutton")).AddComponent<playbutton> ();
		shop.btn = Click ("btn", holder.gotocut);
		shop.hand1 = Make ("hand1");
		shop.hand2 = Make ("hand2");
		shop.hand3 = Make ("hand3");
		Make ("hand");
		Sounds ("sound1", "sound2");
		Effects ("Gud");
	}

	static void TreeCutting () {
		Make ("Main Camera", typeof (Camera));
		var scene = Make ("cutting_tree").AddComponent<cutting_tree> ();
		scene.cutter = Make ("cutter", typeof (SpriteRenderer), typeof (BoxCollider));
		scene.bg = Make ("bg");
		scene.butn = Hold ("butn", scene.OnPointerDown, scene.OnPointerUp);
		scene.butn1 = Hold ("butn1", scene.OnPointerDown1, scene.OnPointerUp1);
		// Listeners run in the order added: addsound first, then go_to_loading.
		scene.nextbtn = Click ("nextbtn", scene.addsound, scene.go_to_loading);
		scene.hand1 = Make ("hand1");
		scene.hand2 = Hidden (Make ("hand2"));
		scene.hand3 = Make ("hand3");
		scene.hand4 = Hidden (Make ("hand4"));
		scene.hand5 = Make ("hand5");
		// These pieces are not assigned to any field; they exist only under their names.
		foreach (var piece in new[] { "upper", "upper1", "upper3", "upper4", "upper5", "log_piece", "log_piece1", "log3", "log4", "log5" }) Make (piece);
		for (int i = 1; i <= 10; i++) Effects ("p" + i);
		Sounds ("bgsound", "buttonsound", "sound1");
	}

	static void Loading () {
		Make ("Main Camera", typeof (Camera));
		var scene = Make ("loading_scene").AddComponent<loading_scene> ();
		scene.character_frwrd = Make ("character_frwrd", typeof (SpriteRenderer), typeof (Animator));
		scene.bg1 = Make ("bg1");
		for (int i = 1; i <= 5; i++) Wire (scene, "log" + i, Make ("log" + i, typeof (Drag)));
		// log1 becomes a child of the character. Both are at the origin, so its local position
		// stays 0,0, and it then moves with character_frwrd.
		scene.log1.transform.parent = scene.character_frwrd.transform;
		scene.rope = Make ("rope", typeof (SpriteRenderer));
		scene.knot = Make ("knot", typeof (SpriteRenderer));
		scene.arm = Make ("arm", typeof (SpriteRenderer));
		scene.truck = Make ("truck");
		scene.tyre = Make ("tyre");
		scene.smalltyre = Make ("smalltyre");
		scene.smalltyre1 = Make ("smalltyre1");
		scene.buton = Click ("buton", scene.addsound, scene.nextscene);
		scene.hand1 = Hidden (Make ("hand1"));
		Sounds ("bgsound", "sound1", "sound2", "sound3");
		Effects ("Gud");
	}

	static void Home () {
		Make ("Main Camera", typeof (Camera));
		var home = Make ("home_scene").AddComponent<home_scene> ();
		// The home_scene field cutter holds the object named cutter1.
		home.cutter = Make ("cutter1", typeof (SpriteRenderer), typeof (BoxCollider));
		home.character = Make ("character", typeof (Animator));
		foreach (var name in new[] { "charac", "windmil", "troly", "tyre", "tyre1", "truck_loader", "unload", "trucktyre", "small_trucktyre", "small_trucktyre1", "cutter_machine", "topr1", "topr2" }) Wire (home, name, Make (name));
		// Field bamboo1 gets bamboo_sticks and field bambooN gets bamboo_sticks(N-1). For example,
		// i = 3 wires field bamboo3 to bamboo_sticks2.
		for (int i = 1; i <= 10; i++) Wire (home, "bamboo" + i, Make (i == 1 ? "bamboo_sticks" : "bamboo_sticks" + (i - 1), typeof (SpriteRenderer), typeof (Drag)));
		for (int i = 1; i <= 7; i++) Wire (home, "log" + i, Make ("cutlog" + i, typeof (SpriteRenderer), typeof (Drag)));
		// i = 0 gives the unnumbered newlog field and object, then newlog1 to newlog13: fourteen
		// in all.
		for (int i = 0; i <= 13; i++) Wire (home, "newlog" + (i == 0 ? "" : i.ToString ()), Make ("newlog" + (i == 0 ? "" : i.ToString ()), typeof (SpriteRenderer)));
		for (int i = 1; i <= 16; i++) {
			var pole = Hidden (Make ("bamboo" + i, typeof (Drag)));
			// These hidden poles bamboo1 to bamboo16 are separate from the bamboo_sticks above.
			// Only bamboo1's collider starts enabled, so once shown only it can be pressed.
			pole.GetComponent<BoxCollider> ().enabled = i == 1;
			Wire (home, "b" + i, pole);
		}
		home.rope = Make ("rope", typeof (Drag));
		// rope1 to rope11 stay active but start at scale 0.
		for (int i = 1; i <= 11; i++) Wire (home, "rope" + i, Scaled (Make ("rope" + i), 0f));
		home.frame = Hidden (Make ("frame"));
		// Fields sheet1 to sheet8 get objects sheet and sheet1 to sheet7, all hidden.
		for (int i = 1; i <= 8; i++) Wire (home, "sheet" + i, Hidden (Make (i == 1 ? "sheet" : "sheet" + (i - 1), typeof (SpriteRenderer), typeof (Drag))));
		home.glue = Hidden (Make ("glue"));
		home.gluebowl = Hidden (Make ("gluebowl"));
		home.brush = Hidden (Make ("brush", typeof (Drag)));
		for (int i = 1; i <= 4; i++) Wire (home, "glue_line" + i, Hidden (Make ("glue_line" + i)));
		// The pencil sits at 20,-20, below the FrameStage grid, with tag point; FrameStage wires
		// hands 12 to 24 into its pencile_collider.
		home.pencile = Hidden (At (Make ("pencile", typeof (Drag), typeof (pencile_collider)), 20f, -20f));
		home.pencile.tag = "point";
		// Seven slots let ups[1] to ups[6] match up1 to up6; ups[0] stays null and is never wired.
		var ups = new GameObject[7];
		for (int i = 1; i <= 6; i++) {
			ups[i] = Hidden (Make ("up" + i, typeof (Drag)));
			ups[i].GetComponent<BoxCollider> ().enabled = i == 1;
			// Field upper gets up1, and fields upper2 to upper6 get up2 to up6.
			Wire (home, i == 1 ? "upper" : "upper" + i, ups[i]);
		}
		home.tray = Make ("tray");
		home.hammer = Make ("hammer");
		// The hammer keeps its world position at the origin and from now on moves with the tray.
		home.hammer.transform.parent = home.tray.transform;
		// nail is a hidden button calling onnailclick. Program's click ignores it until it is
		// active.
		home.nail = Hidden (Click ("nail", home.onnailclick));
		// Fields naila to nailg start at scale 0.
		foreach (var letter in "abcdefg") Wire (home, "nail" + letter, Scaled (Make ("nail" + letter), 0f));
		home.top1 = Hidden (Make ("top1", typeof (Drag)));
		home.top2 = Hidden (Make ("top2", typeof (Drag)));
		home.topbar = Hidden (Make ("topbar", typeof (Drag)));
		home.door = Make ("door", typeof (Drag));
		home.window = Make ("window", typeof (Drag));
		home.btn1 = Hold ("btn1", home.modownWrk, home.moUPWrk);
		home.btn2 = Hold ("btn2", home.modownWrk1, home.moUPWrk1);
		home.homebtn = Click ("homebtn", home.addsound, home.homebuttonclick);
		// Hands in this set start inactive and the rest of the next list start active. Hands 3, 26
		// and 28 are never made, and 12 to 24 come from FrameStage.
		var hidden = new HashSet<int> { 2, 4, 5, 8, 9, 10, 11, 25, 27, 29, 30, 33 };
		foreach (var n in new[] { 1, 2, 4, 5, 6, 7, 8, 9, 10, 11, 25, 27, 29, 30, 31, 32, 33 }) {
			var hand = Make ("hand" + n);
			Wire (home, "hand" + n, hidden.Contains (n) ? Hidden (hand) : hand);
		}
		Make ("bg1");
		// a2child is hidden under the active a2.
		Hidden (Make ("a2child")).transform.parent = Make ("a2").transform;
		Effects ("Gud", "Gud1", "Gud2", "Gud3", "Gud4", "Gud5", "p1", "p2", "p3", "p4", "p5", "p6", "p7");
		Sounds ("bgsound", "buttonsound", "sound1", "sound2", "pick", "hammersound", "start", "lastsound", "ropesound", "cutter_sound");
		for (int i = 1; i <= 3; i++) {
			// Three paths named path1 to path3, each a two-node horizontal segment from x -0.5 to
			// 0.5, at y 0.5, 0 and -0.5.
			var path = Make ("path" + i).AddComponent<iTweenPath> ();
			path.pathName = "path" + i;
			path.nodes.Add (new Vector3 (-0.5f, 1f - 0.5f * i));
			path.nodes.Add (new Vector3 (0.5f, 1f - 0.5f * i));
		}
		// FrameStage reads ups, home.frame, home.pencile, hand9 and hand25, so it runs after they
		// are all made.
		FrameStage (home, ups);
	}

	// Targets, pieces and dots under "frame", standing apart on a grid away from everything else.
	static void FrameStage (home_scene home, GameObject[] ups) {
		var pencil = home.pencile.GetComponent<pencile_collider> ();
		// Hands 12 to 24 are hidden fields of the pencil script, not of home_scene.
		for (int i = 12; i <= 24; i++) Wire (pencil, "hand" + i, Hidden (Make ("hand" + i)));
		string[] targets = { "f1", "f2", "f3", "f4", "f5", "f6", "rf1", "rf2", "rf3", "rf4", "rf5", "rf6", "lower" };
		string[] targetTags = { "frame", "frame", "frame3-6", "frame3-6", "frame3-6", "frame3-6", "rframe1-6", "rframe1-6", "rightframe3-6", "rightframe3-6", "rightframe3-6", "rightframe3-6", "up" };
		for (int i = 0; i < targets.Length; i++) {
			// Targets sit at x = 20 + 2i, y = -10, so f1 is at 20,-10 and lower at 44,-10. Boxes
			// of size 1 placed 2 apart never overlap, and their colliders start off.
			var target = Under (home.frame, Make (targets[i], typeof (SpriteRenderer), typeof (BoxCollider), typeof (frame_collider)), 20f + 2 * i, -10f);
			target.tag = targetTags[i];
			target.GetComponent<BoxCollider> ().enabled = false;
			var script = target.GetComponent<frame_collider> ();
			// Every target's frame_collider gets the same up1 to up6, hand24, hand9 and hand25
			// objects.
			for (int k = 1; k <= 6; k++) Wire (script, "up" + k, ups[k]);
			script.hand24 = pencil.hand24;
			script.hand9 = home.hand9;
			script.hand25 = home.hand25;
		}
		string[] pieces = { "frame1", "frame2", "frame3", "frame4", "frame5", "frame6", "rightframe1", "rightframe2", "rightframe3", "rightframe4", "rightframe5", "rightframe6", "front" };
		string[] pieceTags = { "object", "object", "newframe", "newframe", "newframe", "newframe", "rightframe", "rightframe", "rf3-6", "rf3-6", "rf3-6", "rf3-6", "upper" };
		for (int i = 0; i < pieces.Length; i++) {
			// Pieces sit in a row at y -14, four units below the targets. An overlap needs a gap
			// under 1, so a piece meets a target only after being moved onto it.
			var piece = Under (home.frame, Make (pieces[i], typeof (SpriteRenderer), typeof (Drag)), 20f + 2 * i, -14f);
			piece.tag = pieceTags[i];
			piece.GetComponent<SpriteRenderer> ().enabled = false;
			// Only frame1 (i = 0) can be pressed at first, and every piece's sprite starts off.
			piece.GetComponent<BoxCollider> ().enabled = i == 0;
		}
		// Each group gives a name prefix, a tag, a dot count and whether the colliders start
		// enabled; only dot and dotb start enabled.
		var groups = new (string prefix, string tag, int count, bool open)[] {
			("dot", "dots", 18, true), ("dota", "dots2", 16, false), ("dotb", "dot3", 12, true), ("dotc", "dots4", 10, false),
			("dotd", "dots5", 11, false), ("dote", "dots6", 8, false), ("dotf", "dots7", 16, false), ("dotg", "dots8", 16, false),
			("doth", "dots9", 12, false), ("doti", "dot10", 10, false), ("dotj", "dot11", 11, false), ("dotk", "dot12", 8, false) };
		for (int g = 0; g < groups.Length; g++) {
			for (int k = 1; k <= groups[g].count; k++) {
				// Group g fills row y = 10 + 2g with dot k at x = 20 + 2k, so dotb3 sits at 26,14.
				// Rows 2 apart keep groups from touching.
				var dot = Under (home.frame, Make (groups[g].prefix + k, typeof (SpriteRenderer), typeof (BoxCollider)), 20f + 2 * k, 10f + 2 * g);
				dot.tag = groups[g].tag;
				dot.GetComponent<SpriteRenderer> ().enabled = false;
				dot.GetComponent<BoxCollider> ().enabled = groups[g].open;
			}
		}
	}

	/// <summary>
	/// Components are added in the order given, after the Transform the GameObject makes for
	/// itself.
	/// </summary>
	static GameObject Make (string name, params Type[] parts) {
		var made = new GameObject (name);
		foreach (var part in parts) made.AddComponent (part);
		return made;
	}

	/// <summary>
	/// Children of a hidden object count as inactive as well, since activeInHierarchy checks the
	/// parents.
	/// </summary>
	static GameObject Hidden (GameObject target) {
		target.SetActive (false);
		return target;
	}

	static GameObject At (GameObject target, float x, float y) {
		target.transform.position = new Vector3 (x, y);
		return target;
	}

	/// <summary>
	/// The parent is set before the position, so x and y stay world coordinates whatever the
	/// parent's place or scale.
	/// </summary>
	static GameObject Under (GameObject parent, GameObject child, float x, float y) {
		child.transform.parent = parent.transform;
		return At (child, x, y);
	}

	static GameObject Scaled (GameObject target, float scale) {
		target.transform.localScale = new Vector3 (scale, scale, scale);
		return target;
	}

	/// <summary>
	/// Listeners run on click in argument order.
	/// </summary>
	static GameObject Click (string name, params UnityAction[] calls) {
		var made = Make (name, typeof (Button));
		foreach (var call in calls) made.GetComponent<Button> ().onClick.AddListener (call);
		return made;
	}

	static GameObject Hold (string name, UnityAction down, UnityAction up) {
		var made = Make (name, typeof (Button));
		// Each Hold makes a new object, so every entry gets its own pair of events.
		Holds[made] = (new UnityEvent (), new UnityEvent ());
		Holds[made].down.AddListener (down);
		Holds[made].up.AddListener (up);
		return made;
	}

	static void Sounds (params string[] names) {
		// Each sound is its own object, so AudioSource.Play prints that object's name.
		foreach (var name in names) Make (name, typeof (AudioSource));
	}

	static void Effects (params string[] names) {
		foreach (var name in names) Make (name, typeof (ParticleSystem));
	}

	// Sets a script's public field by name, for the numbered series.
	static void Wire (object script, string field, GameObject value) {
		// If the script has no such field, GetField returns null and SetValue throws while the
		// scene is built.
		script.GetType ().GetField (field).SetValue (script, value);
	}
}
