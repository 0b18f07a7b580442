// Stand-in for Android.App.ActivityAttribute: the manifest entry of an activity (MainLauncher: the host starts it).
using System;

namespace Android.App {
	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ActivityAttribute : Attribute {
		public string? Name { get; set; }
		public string? Label { get; set; }
		public string? Icon { get; set; }
		public string? Theme { get; set; }
		public bool MainLauncher { get; set; }
	}
}
