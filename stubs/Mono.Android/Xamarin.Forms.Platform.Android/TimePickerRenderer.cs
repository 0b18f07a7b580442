// Stand-in for Xamarin.Forms.Platform.Android.TimePickerRenderer: an EditText with the time.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Widget;

namespace Xamarin.Forms.Platform.Android {
	public partial class TimePickerRenderer : ViewRenderer<TimePicker, EditText> {
		public TimePickerRenderer (Context context) : base (context) { }

		protected override EditText CreateNativeControl () => new EditText (Context);

		/// <summary>
		/// No click handler here, unlike Xamarin.Forms, which opens a time dialog.
		/// </summary>
		protected override void OnElementChanged (ElementChangedEventArgs<TimePicker> e)
		{
			if (e.NewElement != null) {
				if (Control == null)
					SetNativeControl (CreateNativeControl ());
				Control.Text = DateTime.Today.Add (e.NewElement.Time).ToString (e.NewElement.Format);
			}
			base.OnElementChanged (e);
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			if ((e.PropertyName == TimePicker.TimeProperty.PropertyName || e.PropertyName == TimePicker.FormatProperty.PropertyName) && Control != null)
				Control.Text = DateTime.Today.Add (Element.Time).ToString (Element.Format);
			base.OnElementPropertyChanged (sender, e);
		}
	}
}
