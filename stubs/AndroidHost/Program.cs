// Stand-in for the Android terminal: `AndroidHost [--data DIR] [--device MANUFACTURER]` starts the app, prints its
// screen, then runs one command a line from standard input (tap, type, pick, tab, scan, key, back, dialog, quit).
using System;

namespace AndroidHost {
	public static class Program {
		public static int Main (string[] args)
		{
			string data = "terminal", device = null;
			for (int i = 0; i + 1 < args.Length; i += 2)
				if (args [i] == "--data")
					data = args [i + 1];
				else if (args [i] == "--device")
					device = args [i + 1];
			var terminal = new Terminal ();
			Console.WriteLine (terminal.Start (data, device));
			string line;
			while (!terminal.Finished && (line = Console.ReadLine ()) != null)
				if (line.Trim ().Length > 0)
					Console.WriteLine (terminal.Execute (line));
			return 0;
		}
	}
}
