// Stand-in for Java.Interop.TypeManager: the bindings' Java-to-managed name tables (the stand-in VM finds types by [Register]).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Java.Interop {
	public static partial class TypeManager {
		static readonly Dictionary<string, Converter<string, Type>> packages = new ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages [packages [i]] = lookups [i];
		}

		public static string? LookupTypeMapping (string[] mappings, string javaType)
			=> mappings.FirstOrDefault (m => m.Length > javaType.Length && m [javaType.Length] == ':' && m.StartsWith (javaType, StringComparison.Ordinal))
				?.Substring (javaType.Length + 1).Replace ('/', '+');
	}
}
