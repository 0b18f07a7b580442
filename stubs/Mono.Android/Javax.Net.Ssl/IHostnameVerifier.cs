// Stand-in for Javax.Net.Ssl.IHostnameVerifier (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Javax.Net.Ssl {
	[Register ("javax/net/ssl/HostnameVerifier", "", "Javax.Net.Ssl.IHostnameVerifierInvoker")]
	public partial interface IHostnameVerifier : IJavaObject, IJavaPeerable, IDisposable {
	}
}
