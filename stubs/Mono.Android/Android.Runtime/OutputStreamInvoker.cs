// Stand-in for Android.Runtime.OutputStreamInvoker: the .NET Stream held by a java/io/OutputStream of the stand-in VM.
using System;
using System.IO;
using Java.Interop.StandIn;

namespace Android.Runtime {
	public partial class OutputStreamInvoker {
		public static Stream? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JavaVM.Get (handle)?.Value as Stream;
	}
}
