// Stand-in for Unity's SceneManager (UnityEngine.SceneManagement). There are no scene files: the
// host says how each scene is built with add_scene, and the objects made while it builds belong to it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement {

public enum LoadSceneMode { Single, Additive }

public static class SceneManager {
	static Dictionary<string, Action> builders = new Dictionary<string, Action>();
	internal static List<string> loaded = new List<string>();
	internal static string loading;

	public static void add_scene(string name, Action build) { builders[name] = build; }

	public static void LoadScene(string name, LoadSceneMode mode) {
		if(mode == LoadSceneMode.Single) {
			foreach(string open in loaded.ToList()) { UnloadScene(open); }
		}
		loaded.Add(name);
		loading = name;
		builders[name]();
		loading = null;
	}
	public static bool UnloadScene(string name) {
		foreach(GameObject g in engine.roots().Where(g => g.scene == name)) { Object.Destroy(g); }
		return loaded.Remove(name);
	}
}

}
