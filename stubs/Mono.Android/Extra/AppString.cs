// Stand-in for Java.Lang.String: a java/lang/String instance of the stand-in VM.
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Java.Lang.Object {
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) { }

		public override string ToString () => JNIEnv.GetString (Handle, JniHandleOwnership.DoNotTransfer) ?? string.Empty;
	}
}
