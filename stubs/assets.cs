// Stand-in for Unity's assets and their components (UnityEngine): Resources, sprites, textures and
// sound. Assets come from the Resources folder beside the program; there is no screen or speaker,
// so AudioSource.on_play lets the host report each sound as it starts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BigGustave;

namespace UnityEngine {

public static class Resources {
	static string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
	// Unity hands back the same asset each time until it is unloaded.
	static Dictionary<string, object> cache = new Dictionary<string, object>();

	public static Object Load(string path) { return Load(path, null); }
	public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
	public static Object Load(string path, Type type) {
		return cached(path + ":" + type, () => {
			string file = Path.Combine(folder, path);
			if(File.Exists(file + ".wav")) { return new AudioClip { name = Path.GetFileName(path) }; }
			if(!File.Exists(file + ".png")) { return null; }
			Texture2D tex = new Texture2D(file + ".png");
			return type == typeof(Sprite) ? new Sprite { name = tex.name, texture = tex } : tex;
		}) as Object;
	}
	// A sheet is cut into square cells as high as the image, named <sheet>_<index>.
	public static T[] LoadAll<T>(string path) where T : Object {
		return cached(path + ":all", () => {
			Texture2D tex = Load<Texture2D>(path);
			return Enumerable.Range(0, tex.width / tex.height).Select(i => new Sprite { name = tex.name + "_" + i, texture = tex }).ToArray();
		}) as T[];
	}
	public static void UnloadUnusedAssets() { cache.Clear(); }

	static object cached(string key, Func<object> load) {
		if(!cache.TryGetValue(key, out object asset)) { asset = cache[key] = load(); }
		return asset;
	}
}

public class Sprite : Object {
	public Texture2D texture;
}

// Pixels are kept bottom row first, as in Unity.
public class Texture2D : Object {
	public int width, height;
	Color[] pixels;

	internal Texture2D(string file) {
		name = Path.GetFileNameWithoutExtension(file);
		Png png = Png.Open(File.ReadAllBytes(file));
		width = png.Width;
		height = png.Height;
		pixels = new Color[width * height];
		for(int y = 0; y < height; y++) {
			for(int x = 0; x < width; x++) {
				Pixel p = png.GetPixel(x, height - 1 - y);
				pixels[y * width + x] = new Color(p.R / 255f, p.G / 255f, p.B / 255f, p.A / 255f);
			}
		}
	}
	internal Texture2D copy() {
		Texture2D c = (Texture2D)MemberwiseClone();
		c.pixels = (Color[])pixels.Clone();
		return c;
	}
	public Color GetPixel(int x, int y) { return pixels[y * width + x]; }
	public void SetPixel(int x, int y, Color color) { pixels[y * width + x] = color; }
	public byte[] EncodeToPNG() {
		PngBuilder png = PngBuilder.Create(width, height, true);
		for(int y = 0; y < height; y++) {
			for(int x = 0; x < width; x++) {
				Color c = pixels[y * width + x];
				png.SetPixel(new Pixel(channel(c.r), channel(c.g), channel(c.b), channel(c.a), false), x, height - 1 - y);
			}
		}
		return png.Save();
	}
	static byte channel(float v) { return (byte)Math.Round(Math.Clamp(v, 0f, 1f) * 255); }
}

public class AudioClip : Object {}

public class AudioSource : Behaviour {
	public static event Action<AudioSource> on_play;
	public AudioClip clip;
	public float volume = 1, pitch = 1;
	public bool loop;
	public bool isPlaying { get; private set; }

	public void Play() {
		isPlaying = true;
		on_play?.Invoke(this);
	}
	public void Stop() { isPlaying = false; }
}

public class SpriteRenderer : Component {
	public Sprite sprite;
	public Color color = new Color(1, 1, 1, 1);
	public int sortingOrder;
}

}
