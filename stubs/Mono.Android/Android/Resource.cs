// Stand-in for Android.Resource: the framework attribute ids the app names.

namespace Android {
	public partial class Resource {
		public partial class Attribute {
			public const int StateEnabled = 16842910;
		}
	}
}
