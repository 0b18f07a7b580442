// Stand-in for Android.Runtime.JniHandleOwnership (handles of the stand-in VM need no release).
namespace Android.Runtime {
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}
}
