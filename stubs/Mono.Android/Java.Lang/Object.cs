// Stand-in for Java.Lang.Object: the managed peer of an instance of the stand-in VM (see Java.Interop/JavaVM.cs).
using System;
using Android.Runtime;
using Java.Interop;
using Java.Interop.StandIn;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		public Object ()
		{
			// The transfer argument is ignored, unlike Xamarin.Android, which turns a local
			// reference into a global one.
			SetHandle (JavaVM.New (JNIEnv.GetJniName (GetType ()), "()V", Array.Empty<object?> (), true).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		/// <summary>
		/// Always reported as Global here, whatever transfer the handle came with.
		/// </summary>
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (JavaVM.Get (value) is { Peer: null } i)
				i.Peer = this;
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (JavaVM.Get (handle) is { } i && i.Peer == this)
				i.Peer = null;
			handle = IntPtr.Zero;
		}

		/// <summary>
		/// transfer is ignored here, so no local reference is released.
		/// </summary>
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T?) JavaVM.PeerOf (JavaVM.Get (handle), typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);
	}
}
