// Stand-in for Android.OS.IParcelable.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {
	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public partial interface IParcelable : IJavaObject, IJavaPeerable, IDisposable {
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}
}
