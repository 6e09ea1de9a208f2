// Stand-in for the tween library (iTween, iTweenPath): a small working replacement written from the
// scripts' calls, not the library. Each tween is a component on its object that runs over game time in
// the frame loop; when it begins, after its delay, it replaces a running tween of the same kind there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour {
	public enum EaseType { linear, easeInBack, easeOutBack, easeInOutBack, spring }
	public enum LoopType { none, loop, pingPong }

	string kind;
	Hashtable args;
	float time, wait, elapsed;
	bool local, running, stopped;
	EaseType ease;
	LoopType loop;
	Vector3 from, to;
	Vector3[] path;

	// Keys match in any case.
	public static Hashtable Hash (params object[] args) {
		var table = new Hashtable (StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo (GameObject target, Hashtable args) {
		Launch (target, "move", args);
	}

	public static void ScaleTo (GameObject target, Hashtable args) {
		Launch (target, "scale", args);
	}

	public static void RotateTo (GameObject target, Hashtable args) {
		Launch (target, "rotate", args);
	}

	public static void RotateBy (GameObject target, Hashtable args) {
		Launch (target, "rotateby", args);
	}

	// Shakes the angle within the amount, less and less, and ends where it started.
	public static void ShakeRotation (GameObject target, Hashtable args) {
		Launch (target, "shake", args);
	}

	// Eases the object a step toward the target at each call: it comes near but never jumps there.
	public static void MoveUpdate (GameObject target, Hashtable args) {
		var place = target.transform;
		bool inParent = Flag (args, "islocal");
		var now = inParent ? place.localPosition : place.position;
		var next = now + (Axes (args, now) - now) * (1f - (float)Math.Exp (-3.0 * Time.deltaTime / Number (args, "time", 1f)));
		if (inParent) place.localPosition = next; else place.position = next;
	}

	static void Launch (GameObject target, string kind, Hashtable args) {
		var tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.args = args;
		tween.time = Number (args, "time", 1f);
		tween.wait = Number (args, "delay", 0f);
		tween.local = Flag (args, "islocal");
		tween.ease = args["easetype"] is EaseType e ? e : EaseType.linear;
		tween.loop = args["looptype"] is LoopType l ? l : LoopType.none;
	}

	void Update () {
		if (stopped) return;
		if (!running) {
			wait -= Time.deltaTime;
			if (wait > 1e-4f) return;
			Begin ();
		}
		elapsed += Time.deltaTime;
		float t = time <= 0f ? 1f : elapsed / time;
		if (loop == LoopType.none && t >= 1f) {
			Apply (1f);
			Stop ();
			// Only the message name is sent; iTween itself also passes the oncompleteparams value
			// when one is given, which this stub ignores.
			if (args["oncomplete"] is string message) (args["oncompletetarget"] as GameObject ?? gameObject).SendMessage (message);
			return;
		}
		if (loop == LoopType.pingPong) {
			t %= 2f;
			if (t > 1f) t = 2f - t;
		} else if (t >= 1f) {
			elapsed %= time;
			t = elapsed / time;
			if (kind == "rotateby") {
				var by = to - from;
				from = to;
				to = from + by;
			}
		}
		Apply (t);
	}

	void Begin () {
		running = true;
		foreach (var other in gameObject.components.OfType<iTween> ().Where (o => o != this && o.running && o.kind == kind).ToList ()) other.Stop ();
		var place = transform;
		switch (kind) {
		case "move":
			from = local ? place.localPosition : place.position;
			if (args["path"] is Vector3[] nodes) path = new[] { from }.Concat (nodes).ToArray ();
			else to = Axes (args, from);
			break;
		case "scale":
			from = place.localScale;
			to = args["scale"] is Vector3 size ? size : Axes (args, from);
			break;
		case "shake":
			from = place.localEulerAngles;
			to = args["amount"] is Vector3 amount ? amount : new Vector3 ();
			break;
		case "rotateby":
			from = place.localEulerAngles;
			to = from + Axes (args, new Vector3 ());
			if (args["speed"] != null) time = Length (to - from) / Number (args, "speed", 1f);
			break;
		default:
			from = place.localEulerAngles;
			to = Axes (args, from);
			break;
		}
	}

	void Stop () {
		stopped = true;
		Destroy (this);
	}

	void Apply (float t) {
		var place = transform;
		if (kind == "shake") {
			// A fixed sine wave that fades to nothing by the end, whereas iTween's own shake picks
			// random offsets within the amount on each frame.
			place.localEulerAngles = from + to * ((1f - t) * (float)Math.Sin (t * time * Math.PI * 8));
			return;
		}
		float e = Ease (ease, t);
		var value = path != null ? Along (e) : from + (to - from) * e;
		if (kind == "scale") place.localScale = value;
		else if (kind != "move") place.localEulerAngles = value;
		else if (local) place.localPosition = value;
		else place.position = value;
	}

	// The point at share e of the way along the path's straight legs.
	Vector3 Along (float e) {
		// The path is walked as straight legs measured by their length; iTween itself moves along
		// a Catmull-Rom curve through the nodes.
		float total = 0f;
		for (int i = 1; i < path.Length; i++) total += Length (path[i] - path[i - 1]);
		float left = e * total;
		for (int i = 1; i < path.Length; i++) {
			float leg = Length (path[i] - path[i - 1]);
			if (left <= leg || i == path.Length - 1) return path[i - 1] + (path[i] - path[i - 1]) * (leg == 0f ? 1f : left / leg);
			left -= leg;
		}
		return path[0];
	}

	static float Ease (EaseType type, float t) {
		const float s = 1.70158f, s2 = s * 1.525f;
		switch (type) {
		case EaseType.easeInBack:
			return t * t * ((s + 1) * t - s);
		case EaseType.easeOutBack:
			t -= 1;
			return t * t * ((s + 1) * t + s) + 1;
		case EaseType.easeInOutBack:
			t *= 2;
			if (t < 1) return t * t * ((s2 + 1) * t - s2) / 2;
			t -= 2;
			return (t * t * ((s2 + 1) * t + s2) + 2) / 2;
		case EaseType.spring:
			return 1f - (float)(Math.Cos (t * Math.PI * 4.5) * Math.Exp (-6 * t));
		default:
			return t;
		}
	}

	static Vector3 Axes (Hashtable args, Vector3 basis) {
		return new Vector3 (Number (args, "x", basis.x), Number (args, "y", basis.y), Number (args, "z", basis.z));
	}

	static float Number (Hashtable args, string key, float fallback) {
		return args[key] == null ? fallback : Convert.ToSingle (args[key]);
	}

	static bool Flag (Hashtable args, string key) {
		return args[key] is bool b && b;
	}

	static float Length (Vector3 v) {
		return (float)Math.Sqrt (v.x * v.x + v.y * v.y + v.z * v.z);
	}
}

// A named path of nodes in the scene, for MoveTo's "path".
public class iTweenPath : MonoBehaviour {
	public string pathName = "";
	public List<Vector3> nodes = new List<Vector3> ();

	public static Vector3[] GetPath (string requestedName) {
		var named = FindObjectsOfType<iTweenPath> ().FirstOrDefault (p => p.pathName == requestedName);
		return named == null ? null : named.nodes.ToArray ();
	}
}
