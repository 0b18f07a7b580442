// Stand-in for Javax.Net.Ssl.IX509TrustManager (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Javax.Net.Ssl {
	[Register ("javax/net/ssl/X509TrustManager", "", "Javax.Net.Ssl.IX509TrustManagerInvoker")]
	public partial interface IX509TrustManager : IJavaObject, IJavaPeerable, IDisposable {
	}
}
