// Runs the game here: starts the player, then reads commands from standard input, one a line, until
// its end, and prints each sound as it starts.
using System;
using System.Globalization;
using UnityEngine;

public static class program {
	public static void Main() {
		AudioSource.on_play += a => Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "sound {0} volume {1:0.##} pitch {2:0.##}", a.clip?.name, a.volume, a.pitch));
		host.start();
		string line;
		while((line = Console.ReadLine()) != null) {
			string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			switch(w.Length == 0 ? "" : w[0]) {
				case "": break;
				case "wait": host.wait(int.Parse(w[1])); break;
				case "tap":
					if(!host.tap(w[1], w.Length > 2 ? int.Parse(w[2]) : 0)) { Console.WriteLine("no button " + w[1]); }
					break;
				case "drag": host.drag(float.Parse(w[1], CultureInfo.InvariantCulture)); break;
				case "show": Console.Write(host.show()); break;
				default: Console.WriteLine("commands: wait N, tap NAME [K], drag DX, show"); break;
			}
		}
	}
}
