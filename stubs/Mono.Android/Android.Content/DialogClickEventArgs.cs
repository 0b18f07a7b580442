// Stand-in for Android.Content.DialogClickEventArgs: a dialog button was clicked.
using System;

namespace Android.Content {
	public partial class DialogClickEventArgs : EventArgs {
	}
}
