// Stand-in for Android.Runtime.InputStreamAdapter: a java/io/InputStream of the stand-in VM holding a .NET Stream.
using System;
using System.IO;
using Java.Interop.StandIn;

namespace Android.Runtime {
	public partial class InputStreamAdapter : Java.Lang.Object {
		public static IntPtr ToLocalJniHandle (Stream? stream)
			=> stream == null ? IntPtr.Zero : JavaVM.Create ("java/io/InputStream", stream).Handle;
	}
}
