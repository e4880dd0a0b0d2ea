// The host's part, which Unity's player and the scene files would do: builds the prefabs and the
// scenes "main", "menu" and "iap", runs frames, and sends taps and drags. Nothing of the game's
// logic lives here.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class host {
	/// <summary>
	/// Prefabs. start makes them after engine.reset has cleared the loaded scenes, so their scene
	/// is null. They never count as in a scene, get no Start or Update, and show and find never
	/// list them.
	/// </summary>
	static GameObject pf_sprite, pf_btn_stage;

	// A new start of the player: it opens the scene "main".
	public static void start() {
		// reset must come first. It destroys every object of a previous start, and if a scene were
		// still loaded, the prefabs below would join that scene.
		engine.reset();
		pf_sprite = new GameObject("pf_sprite");
		pf_sprite.AddComponent<SpriteRenderer>();
		pf_btn_stage = button("pf_btn_stage", null, null, 0, 0);
		add<Text>("number", pf_btn_stage, 0, 0);
		add<Text>("score", pf_btn_stage, 24, -88);
		add<Image>("star", pf_btn_stage, -40, -88);
		SceneManager.add_scene("main", build_main);
		SceneManager.add_scene("menu", build_menu);
		SceneManager.add_scene("iap", build_iap);
		SceneManager.LoadScene("main", LoadSceneMode.Single);
	}

	/// <summary>
	/// engine.step calls Start, then Update, in the order the components are added here. So
	/// main_cont's Start, which loads the save, runs after the other four Starts of the first
	/// frame, and its Update runs last.
	/// </summary>
	static void build_main() {
		GameObject script_cont = new GameObject("script_cont");
		script_cont.AddComponent<stage>();
		script_cont.AddComponent<sound_cont>();
		anim_cont anim = script_cont.AddComponent<anim_cont>();
		script_cont.AddComponent<iap_cont>();
		script_cont.AddComponent<main_cont>();
		set(anim, "pf_sprite", pf_sprite);
		set(anim, "field_play", new GameObject("field_play"));
		set(anim, "field_effect", new GameObject("field_effect"));
	}

	/// <summary>
	/// Every button is a child of panel1, and its On Click calls a method of this one menu_main
	/// instance.
	/// </summary>
	static void build_menu() {
		menu_main menu = new GameObject("menu_main").AddComponent<menu_main>();
		GameObject panel1 = child("panel1", null, 0, 0);
		set(menu, "panel1", panel1);
		set(menu, "page", child("page", panel1, 0, 0));
		set(menu, "page_congratulation", child("page_congratulation", panel1, 0, 0));
		set(menu, "text_totalstar", add<Text>("text_totalstar", panel1, 0, 520));
		set(menu, "btn_se", button("btn_se", panel1, menu.push_btn_se, -240, -480));
		set(menu, "btn_bgm", button("btn_bgm", panel1, menu.push_btn_bgm, -120, -480));
		set(menu, "btn_iap", button("btn_iap", panel1, menu.push_btn_iapmenu, 0, -480));
		set(menu, "btn_credit", button("btn_credit", panel1, menu.push_btn_credit, 120, -480));
		set(menu, "btn_share", button("btn_share", panel1, menu.push_btn_sns, 240, -480));
		set(menu, "btn_ad", button("btn_ad", panel1, menu.push_ad_btn, 0, 0));
		set(menu, "pf_btn_stage", pf_btn_stage);
		set(menu, "pf_sprite", pf_sprite);
	}

	static void build_iap() {
		menu_iap iap = new GameObject("menu_iap").AddComponent<menu_iap>();
		GameObject panel1 = child("panel1", null, 0, 0);
		set(iap, "panel1", panel1);
		set(iap, "top_bar", child("top_bar", panel1, 0, 520));
		set(iap, "text_iap", add<Text>("text_iap", panel1, 0, 200));
		set(iap, "text_restore", add<Text>("text_restore", panel1, -80, -300));
		set(iap, "btn_iap", button("btn_iap", panel1, iap.push_payment, 0, 0));
		set(iap, "btn_restore", button("btn_restore", panel1, iap.push_restore, 200, -300));
		// btn_close is wired to push_menu_close but is held in no field.
		button("btn_close", panel1, iap.push_menu_close, 0, -480);
	}

	static GameObject child(string name, GameObject parent, float x, float y) {
		GameObject g = new GameObject(name);
		// A null parent leaves the object a root, where its local position is also its world
		// position.
		g.transform.SetParent(parent?.transform);
		g.transform.localPosition = new Vector3(x, y, 0);
		return g;
	}
	static T add<T>(string name, GameObject parent, float x, float y) where T : Component, new() {
		return child(name, parent, x, y).AddComponent<T>();
	}
	// A button whose On Click calls push.
	static GameObject button(string name, GameObject parent, UnityAction push, float x, float y) {
		GameObject g = child(name, parent, x, y);
		g.AddComponent<Image>();
		Button b = g.AddComponent<Button>();
		if(push != null) { b.onClick.AddListener(push); }
		return g;
	}
	// Sets a serialized field, as loading the scene file does.
	static void set(Component target, string field, object value) {
		// Only non-public instance fields are found. A public field or a wrong name gives null
		// here, and SetValue then throws.
		target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
	}

	/// <summary>
	/// One step is one frame, a sixtieth of a second of Time.time, so wait(60) is one second.
	/// </summary>
	public static void wait(int frames) {
		for(int i = 0; i < frames; i++) { engine.step(); }
	}

	// The k-th shown object of that name.
	public static GameObject find(string name, int k) {
		// k counts from 0 in the depth-first order of shown. Past the last match it gives null.
		return shown().Select(s => s.Item1).Where(g => g.name == name).ElementAtOrDefault(k);
	}

	public static bool tap(string name, int k) {
		// Gives false when there is no such shown object or it has no Button. Gives true even when
		// the click was ignored because the button is disabled or not interactable.
		Button b = find(name, k)?.GetComponent<Button>();
		b?.click();
		return b != null;
	}

	// Presses the pointer, moves it dx over ten frames, and lets it go.
	public static void drag(float dx) {
		// Twelve frames in all: one pressed at the origin, ten moves (dx 100 gives x 10, 20, ...
		// 100), then one frame released.
		Input.mousePosition = new Vector3(0, 0, 0);
		Input.mouse_down = true;
		engine.step();
		for(int i = 1; i <= 10; i++) {
			Input.mousePosition = new Vector3(dx * i / 10, 0, 0);
			engine.step();
		}
		Input.mouse_down = false;
		engine.step();
	}

	// The main mode, then each active object of the loaded scenes with its position, text, sprite and alpha.
	public static string show() {
		// mainmode_next is the requested mode, which main_cont applies on its next Update. Until a
		// frame runs, it can differ from the loaded scenes.
		StringBuilder s = new StringBuilder("mode " + general.mainmode_next + "\n");
		foreach((GameObject g, int depth) in shown()) {
			s.Append(new string(' ', depth * 2) + g.name + " " + g.transform.position);
			Text text = g.GetComponent<Text>();
			Image image = g.GetComponent<Image>();
			SpriteRenderer sprite = g.GetComponent<SpriteRenderer>();
			// The color comes from the first of Text, Image and SpriteRenderer that is present.
			Color? color = text?.color ?? image?.color ?? sprite?.color;
			if(text?.text != null) { s.Append(" text \"" + text.text.Replace("\n", "\\n") + "\""); }
			if((image?.sprite ?? sprite?.sprite) != null) { s.Append(" sprite " + (image?.sprite ?? sprite.sprite).name); }
			// Invariant culture keeps a decimal point whatever the locale.
			if(color != null) { s.Append(string.Format(CultureInfo.InvariantCulture, " alpha {0:0.##}", color.Value.a)); }
			s.Append("\n");
		}
		return s.ToString();
	}

	static IEnumerable<(GameObject, int)> shown() {
		return engine.roots().SelectMany(g => tree(g, 0));
	}
	static IEnumerable<(GameObject, int)> tree(GameObject g, int depth) {
		if(!g.activeSelf) { return Enumerable.Empty<(GameObject, int)>(); }
		// An inactive object hides its whole subtree. Children follow in the order they were
		// parented.
		return new[] { (g, depth) }.Concat(g.transform.Cast<Transform>().SelectMany(c => tree(c.gameObject, depth + 1)));
	}
}
