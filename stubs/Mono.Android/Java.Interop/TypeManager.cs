// Stand-in for Java.Interop.TypeManager: the bindings' Java-to-managed name tables (the stand-in VM finds types by [Register]).
using System;
using System.Linq;

namespace Java.Interop {
	public static partial class TypeManager {
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups) { }

		public static string? LookupTypeMapping (string[] mappings, string javaType)
			=> mappings.FirstOrDefault (m => m.Length > javaType.Length && m [javaType.Length] == ':' && m.StartsWith (javaType, StringComparison.Ordinal))
				?.Substring (javaType.Length + 1).Replace ('/', '+');
	}
}
