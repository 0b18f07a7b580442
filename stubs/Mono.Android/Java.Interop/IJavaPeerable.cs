// Stand-in for Java.Interop.IJavaPeerable (the members the bindings use).
using System;

namespace Java.Interop {
	public partial interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}
}
