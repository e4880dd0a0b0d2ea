// Stand-in for the SocialConnector plug-in, which opens the phone's share sheet. There is no phone
// here: it shows the user what would be shared, and nothing more.
using System;

public class SocialConnector {
	public static void Share(string text, string url, string textureUrl) {
		Console.WriteLine("share: text \"{0}\" url {1} image {2}", text.Replace("\n", "\\n"), url, textureUrl);
	}
}
