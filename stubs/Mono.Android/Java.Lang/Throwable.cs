// Stand-in for Java.Lang.Throwable: a Java exception object of the stand-in VM, thrown as a .NET exception.
using System;
using Android.Runtime;
using Java.Interop;
using Java.Interop.StandIn;

namespace Java.Lang {
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public Throwable (string? message)
			: base (message)
		{
			var i = JavaVM.New (JNIEnv.GetJniName (GetType ()), "(Ljava/lang/String;)V", new object? [] { message }, true);
			i.Fields ["Message"] = message;
			SetHandle (i.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// transfer is ignored here, as in Object, and the reference is always treated as global.
		/// </summary>
		public Throwable (IntPtr javaReference, JniHandleOwnership transfer)
		{
			SetHandle (javaReference, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Throwable);

		public override string Message
			=> JavaVM.Get (handle) is { } i ? JavaVM.Dispatch (null, i, "getMessage", "()Ljava/lang/String;", Array.Empty<object?> ()) as string ?? base.Message : base.Message;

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
	}
}
