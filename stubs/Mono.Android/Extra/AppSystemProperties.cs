// Stand-in for the Java class android.os.SystemProperties (hidden; reached by reflection): the terminal's
// system properties. The host sets them in Values (e.g. ro.product.manufacturer); Build reads them too.
using System.Collections.Concurrent;

namespace Java.Interop.StandIn {
	[JavaClass ("android/os/SystemProperties")]
	public sealed partial class AndroidSystemProperties : JavaClass {
		public static readonly ConcurrentDictionary<string, string> Values = new ();

		public static string Get (string key) => Values.TryGetValue (key, out var v) ? v : string.Empty;

		public override bool TryInvoke (JavaInstance? self, string name, string signature, object?[] args, out object? result)
		{
			result = name == "get" && args.Length > 0 ? Get (args [0] as string ?? string.Empty) : null;
			return name == "get";
		}
	}
}
