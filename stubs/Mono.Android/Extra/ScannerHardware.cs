// Stand-in for the terminal's scan engine and trigger: Scan is what the terminal reads (the host's "scan BARCODE").
// Each vendor's Java-side scanner stand-in (ScannerJava.cs, DeviceJava.cs) listens while it is open and hands
// the barcode on by that vendor's own path.
using System;
using System.Collections.Concurrent;

namespace Java.Interop.StandIn {
	public static partial class ScannerHardware {
		static readonly ConcurrentDictionary<JavaInstance, Action<string>> readers = new ();

		public static void Scan (string barcode)
		{
			DecoderHelperJava.Scan (barcode);
			foreach (var read in readers.Values)
				read (barcode);
		}

		// a vendor's scanner starts listening (read) or stops (null)
		public static void Listen (JavaInstance scanner, Action<string>? read)
		{
			if (read == null)
				readers.TryRemove (scanner, out _);
			else
				readers [scanner] = read;
		}
	}
}
