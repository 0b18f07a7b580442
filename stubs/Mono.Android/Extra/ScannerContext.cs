// Stand-in for Context.RegisterReceiver/UnregisterReceiver as the scanner drivers call them: the receiver is kept
// on the Java side (ScannerBroadcasts) for the filter's action.
using Java.Interop.StandIn;

namespace Android.Content {
	public abstract partial class Context {
		public virtual Intent? RegisterReceiver (BroadcastReceiver? receiver, IntentFilter? filter)
		{
			if (receiver != null)
				ScannerBroadcasts.Register (JavaVM.Get (receiver.Handle)!, JavaVM.Get (Handle), filter?.Action);
			return null;
		}

		public virtual void UnregisterReceiver (BroadcastReceiver? receiver)
		{
			if (receiver != null)
				ScannerBroadcasts.Unregister (JavaVM.Get (receiver.Handle)!);
		}
	}
}
