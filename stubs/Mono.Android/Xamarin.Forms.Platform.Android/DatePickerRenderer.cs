// Stand-in for Xamarin.Forms.Platform.Android.DatePickerRenderer: an EditText with the date; a click opens the date dialog.
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Widget;

namespace Xamarin.Forms.Platform.Android {
	public partial class DatePickerRenderer : ViewRenderer<DatePicker, EditText> {
		public DatePickerRenderer (Context context) : base (context) { }

		protected override EditText CreateNativeControl () => new EditText (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<DatePicker> e)
		{
			if (e.NewElement != null && Control == null) {
				SetNativeControl (CreateNativeControl ());
				Control.Click += (s, a) => {
					var date = Element.Date;
					CreateDatePickerDialog (date.Year, date.Month - 1, date.Day).Show ();
					((IElementController) Element).SetValueFromRenderer (VisualElement.IsFocusedPropertyKey, true);
				};
			}
			if (Control != null && e.NewElement != null)
				Control.Text = e.NewElement.Date.ToString (e.NewElement.Format);
			base.OnElementChanged (e);
		}

		protected virtual DatePickerDialog CreateDatePickerDialog (int year, int month, int day)
			=> new DatePickerDialog (Context, (o, e) => {
				Element.Date = e.Date;
				((IElementController) Element).SetValueFromRenderer (VisualElement.IsFocusedPropertyKey, false);
			}, year, month, day);

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			if ((e.PropertyName == DatePicker.DateProperty.PropertyName || e.PropertyName == DatePicker.FormatProperty.PropertyName) && Control != null)
				Control.Text = Element.Date.ToString (Element.Format);
			base.OnElementPropertyChanged (sender, e);
		}
	}
}
