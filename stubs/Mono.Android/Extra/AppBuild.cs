// Stand-in for Android.OS.Build: the values are the terminal's system properties (AndroidSystemProperties).
using Java.Interop.StandIn;

namespace Android.OS {
	public partial class Build {
		static string P (string key) => AndroidSystemProperties.Get (key);

		public static string Board => P ("ro.product.board");
		public static string Bootloader => P ("ro.bootloader");
		public static string Brand => P ("ro.product.brand");
		public static string Display => P ("ro.build.display.id");
		public static string Fingerprint => P ("ro.build.fingerprint");
		public static string Hardware => P ("ro.hardware");
		public static string Host => P ("ro.build.host");
		public static string Id => P ("ro.build.id");
		public static string Manufacturer => P ("ro.product.manufacturer");
		public static string Model => P ("ro.product.model");
		public static string Product => P ("ro.product.name");
		public static string Tags => P ("ro.build.tags");
		public static long Time => long.TryParse (P ("ro.build.date.utc"), out var t) ? t * 1000 : 0;
		public static string Type => P ("ro.build.type");
		public static string User => P ("ro.build.user");

		public partial class VERSION {
			public static string Incremental => P ("ro.build.version.incremental");
			public static string Release => P ("ro.build.version.release");
			public static BuildVersionCodes SdkInt => (BuildVersionCodes) (int.TryParse (P ("ro.build.version.sdk"), out var s) ? s : 0);
		}
	}
}
