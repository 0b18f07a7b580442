// Stand-in for Android.Runtime.XAPeerMembers.
using System;
using Java.Interop;

namespace Android.Runtime {
	public partial class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
			: base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}
}
