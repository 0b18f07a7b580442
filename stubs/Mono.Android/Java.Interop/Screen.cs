// Stand-in for the terminal's screen as Android keeps it: the running activity and the dialogs shown over it, in the order they were shown.
using System.Collections.Generic;
using Android.App;

namespace Java.Interop.StandIn {
	public static partial class Screen {
		public static Activity? Activity { get; internal set; }
		public static List<Dialog> Dialogs { get; } = new ();
		public static Dialog? TopDialog => Dialogs.Count > 0 ? Dialogs [Dialogs.Count - 1] : null;
	}
}
