// Stand-in for the members of Android.Content.Intent that the scanner drivers call: the extras of a received broadcast,
// kept by the Java side (ScannerBroadcasts).
using System.Collections.Generic;
using Java.Interop.StandIn;

namespace Android.Content {
	public partial class Intent {
		object? Extra (string? name) => name != null && JavaVM.Get (Handle)?.Value is Dictionary<string, object?> e && e.TryGetValue (name, out var v) ? v : null;

		public virtual byte[]? GetByteArrayExtra (string? name) => Extra (name) as byte[];

		public virtual int GetIntExtra (string? name, int defaultValue) => Extra (name) is int i ? i : defaultValue;

		public virtual string? GetStringExtra (string? name) => Extra (name) as string;
	}
}
