// Stand-in for Android.Runtime.InputStreamInvoker: the .NET Stream held by a java/io/InputStream of the stand-in VM.
using System;
using System.IO;
using Java.Interop.StandIn;

namespace Android.Runtime {
	public partial class InputStreamInvoker {
		public static Stream? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JavaVM.Get (handle)?.Value as Stream;
	}
}
