// Replacement for the iTween tweening library, written from the game's calls alone. Each tween is a
// component on its object: after its delay it moves its value from where it then stands to the
// target over its time (one second where none is given) by its ease, and ends exactly on the target.
// A tween that begins ends the one of its kind already running on the object, so a tween started
// again on each refresh does not pile up.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour {
	public enum EaseType { linear, easeInOutQuad, easeInOutCubic, easeInOutQuint, easeOutQuad, easeOutQuart, easeOutExpo, easeOutElastic, easeInCubic }

	string kind;
	Hashtable args;
	float time, delay, elapsed;
	bool begun;
	Vector3 from, to;

	public static Hashtable Hash(params object[] args) {
		Hashtable h = new Hashtable();
		for(int i = 0; i + 1 < args.Length; i += 2) { h[args[i]] = args[i + 1]; }
		return h;
	}
	public static void MoveTo(GameObject target, Hashtable args) { add(target, args, "move"); }
	public static void ScaleTo(GameObject target, Hashtable args) { add(target, args, "scale"); }
	public static void RotateTo(GameObject target, Hashtable args) { add(target, args, "rotate"); }
	public static void RotateAdd(GameObject target, Hashtable args) { add(target, args, "rotate_add"); }
	public static void FadeTo(GameObject target, Hashtable args) { add(target, args, "fade"); }
	public static void Stop(GameObject target) {
		foreach(iTween t in target.components.OfType<iTween>().ToList()) { Destroy(t); }
	}

	static void add(GameObject target, Hashtable args, string kind) {
		iTween t = target.AddComponent<iTween>();
		t.kind = kind;
		t.args = args;
		t.time = t.number("time", 1f);
		t.delay = t.number("delay", 0f);
	}

	void Update() {
		elapsed += Time.deltaTime;
		if(elapsed < delay) { return; }
		if(!begun) { begin(); }
		float t = Math.Min((elapsed - delay) / time, 1f);
		set(t < 1f ? Vector3.Lerp(from, to, ease(t)) : to);
		if(t < 1f) { return; }
		switch(args["loopType"] as string) {
			case "loop": break;
			case "pingpong": (from, to) = (to, from); break;
			default: Destroy(this); return;
		}
		elapsed -= time;
	}

	void begin() {
		begun = true;
		foreach(iTween t in gameObject.components.OfType<iTween>().Where(t => t != this && t.begun && t.kind == kind).ToList()) { Destroy(t); }
		from = get();
		Vector3 v = kind == "rotate_add" ? new Vector3(0, 0, 0) : from;
		if(args.ContainsKey("position")) { v = (Vector3)args["position"]; }
		v = new Vector3(number("alpha", number("x", v.x)), number("y", v.y), number("z", v.z));
		to = kind == "rotate_add" ? from + v : v;
	}

	float number(string key, float otherwise) { return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise; }
	bool local { get { return args["islocal"] is true; } }

	Vector3 get() {
		switch(kind) {
			case "move": return local ? transform.localPosition : transform.position;
			case "scale": return transform.localScale;
			case "fade": return new Vector3(GetComponent<SpriteRenderer>().color.a, 0, 0);
			default: return transform.localRotation.eulerAngles;
		}
	}
	void set(Vector3 v) {
		switch(kind) {
			case "move":
				if(local) { transform.localPosition = v; } else { transform.position = v; }
				break;
			case "scale": transform.localScale = v; break;
			case "fade":
				SpriteRenderer r = GetComponent<SpriteRenderer>();
				r.color = new Color(r.color.r, r.color.g, r.color.b, v.x);
				break;
			default: transform.localRotation = Quaternion.Euler(v.x, v.y, v.z); break;
		}
	}

	static float ease(EaseType type, float t) {
		switch(type) {
			case EaseType.easeInOutQuad: return t < 0.5f ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t);
			case EaseType.easeInOutCubic: return t < 0.5f ? 4 * t * t * t : 1 - 4 * (float)Math.Pow(1 - t, 3);
			case EaseType.easeInOutQuint: return t < 0.5f ? 16 * (float)Math.Pow(t, 5) : 1 - 16 * (float)Math.Pow(1 - t, 5);
			case EaseType.easeOutQuad: return 1 - (1 - t) * (1 - t);
			case EaseType.easeOutQuart: return 1 - (float)Math.Pow(1 - t, 4);
			case EaseType.easeOutExpo: return 1 - (float)Math.Pow(2, -10 * t);
			case EaseType.easeOutElastic: return (float)(Math.Pow(2, -10 * t) * Math.Sin((t * 10 - 0.75) * 2 * Math.PI / 3) + 1);
			case EaseType.easeInCubic: return t * t * t;
			default: return t;
		}
	}
	/// <summary>
	/// With no easeType given, this stub eases linearly, unlike iTween, whose default ease is
	/// easeOutExpo.
	/// </summary>
	float ease(float t) { return ease(args.ContainsKey("easeType") ? (EaseType)args["easeType"] : EaseType.linear, t); }
}
