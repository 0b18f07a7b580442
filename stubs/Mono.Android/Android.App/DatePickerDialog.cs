// Stand-in for Android.App.DatePickerDialog: a DatePicker with OK (reports the date) and Cancel.
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Widget;

namespace Android.App {
	[Register ("android/app/DatePickerDialog", DoNotGenerateAcw = true)]
	public partial class DatePickerDialog : AlertDialog {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/DatePickerDialog", typeof (DatePickerDialog));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The OK button passes the picker's date to the callback. Cancel calls Cancel.
		/// </summary>
		public DatePickerDialog (Context context, EventHandler<DateSetEventArgs>? callBack, int year, int monthOfYear, int dayOfMonth) : base (context)
		{
			DatePicker = new DatePicker (context);
			DatePicker.UpdateDate (year, monthOfYear, dayOfMonth);
			SetView (DatePicker);
			SetButton (-1, "OK", (s, e) => callBack?.Invoke (this, new DateSetEventArgs (DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth)));
			SetButton (-2, "Cancel", (s, e) => Cancel ());
		}

		public DatePickerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public DatePicker DatePicker { get; }

		public partial class DateSetEventArgs : EventArgs {
			public DateSetEventArgs (int year, int monthOfYear, int dayOfMonth)
			{
				(Year, MonthOfYear, DayOfMonth) = (year, monthOfYear, dayOfMonth);
			}

			public int Year { get; }
			public int MonthOfYear { get; }
			public int DayOfMonth { get; }
			public DateTime Date => new DateTime (Year, MonthOfYear + 1, DayOfMonth);
		}
	}
}
