using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game keeps its state in statics, as Unity's player does: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs the game as the example does: the start, the scenes, frames, taps and drags.
public abstract class game_test : IDisposable {
	protected string dir = Path.Combine(Path.GetTempPath(), "game_test_" + Guid.NewGuid().ToString("N"));
	protected List<AudioSource> played = new List<AudioSource>();
	protected List<string> sounds = new List<string>();

	protected game_test() {
		Application.persistentDataPath = dir;
		app_store.paid = false;
		AudioSource.on_play += record;
	}
	public void Dispose() {
		AudioSource.on_play -= record;
		if(Directory.Exists(dir)) { Directory.Delete(dir, true); }
	}
	void record(AudioSource a) {
		played.Add(a);
		sounds.Add(a.clip?.name);
	}

	// Writes a save through the game's own save, changed by edit, then starts and waits for the menu.
	protected void start(Action edit = null) {
		general.data_load();
		edit?.Invoke();
		general.data_save();
		host.start();
		host.wait(15);
		sounds.Clear();
	}

	protected static GameObject stage_button(int slot) { return host.find("pf_btn_stage(Clone)", slot); }
	protected static string text(GameObject button, string child) { return button.transform.FindChild(child).GetComponent<Text>().text; }
	protected static Image image(GameObject g) { return g.GetComponent<Image>(); }
	protected static Sprite sprite(GameObject g) { return image(g).sprite; }
	protected static anim_cont effects { get { return GameObject.Find("script_cont").GetComponent<anim_cont>(); } }
	protected static sound_cont sound { get { return GameObject.Find("script_cont").GetComponent<sound_cont>(); } }
	protected static save_data saved() {
		general.data_load();
		return general.save1;
	}
}
