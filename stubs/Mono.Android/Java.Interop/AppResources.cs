// Stand-in for the app's compiled resources: names and values of <app>.Resource+Layout/Id/Drawable, and the layout XML copied beside the app (Resources/layout/<name>.xml).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Java.Interop.StandIn {
	public static partial class AppResources {
		static readonly Dictionary<string, List<(string Name, int Value, string Dir)>> kinds = new ();

		static List<(string Name, int Value, string Dir)> Kind (string kind)
		{
			lock (kinds) {
				if (kinds.TryGetValue (kind, out var list) && list.Count > 0)
					return list;
				list = new ();
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic))
					if (a.GetType (a.GetName ().Name + ".Resource+" + kind) is { } t)
						foreach (var f in t.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == typeof (int)))
							list.Add ((f.Name, (int) f.GetValue (null)!, Path.GetDirectoryName (a.Location) ?? AppContext.BaseDirectory));
				return kinds [kind] = list;
			}
		}

		// kind: Layout, Id, Drawable ...
		public static string? Name (string kind, int value) => Kind (kind).FirstOrDefault (e => e.Value == value).Name;

		public static int Value (string kind, string name) => Kind (kind).FirstOrDefault (e => e.Name == name).Value;

		public static string LayoutPath (int layout)
		{
			var e = Kind ("Layout").FirstOrDefault (e => e.Value == layout);
			if (e.Name == null)
				throw new Android.Content.Res.Resources.NotFoundException ("Resource ID #0x" + layout.ToString ("x"));
			return Path.Combine (e.Dir, "Resources", "layout", e.Name.ToLowerInvariant () + ".xml");
		}
	}
}
