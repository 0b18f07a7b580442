// Stand-in for Android.Widget.DatePicker: the date shown (month 0-based, as Android counts).
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;

namespace Android.Widget {
	[Register ("android/widget/DatePicker", DoNotGenerateAcw = true)]
	public partial class DatePicker : Android.Views.View {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/DatePicker", typeof (DatePicker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public DatePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public DatePicker (Context? context) : base (context) { }

		public DateTime DateTime { get; set; } = DateTime.Today;
		public int Year => DateTime.Year;
		public int Month => DateTime.Month - 1;
		public int DayOfMonth => DateTime.Day;

		public void UpdateDate (int year, int month, int dayOfMonth) => DateTime = new DateTime (year, month + 1, dayOfMonth);
	}
}
