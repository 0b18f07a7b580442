// Stand-in for Android.Runtime.OutputStreamAdapter: a java/io/OutputStream of the stand-in VM holding a .NET Stream.
using System;
using System.IO;
using Java.Interop.StandIn;

namespace Android.Runtime {
	public partial class OutputStreamAdapter : Java.Lang.Object {
		public static IntPtr ToLocalJniHandle (Stream? stream)
			=> stream == null ? IntPtr.Zero : JavaVM.Create ("java/io/OutputStream", stream).Handle;
	}
}
