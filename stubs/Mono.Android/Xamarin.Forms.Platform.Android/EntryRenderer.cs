// Stand-in for Xamarin.Forms.Platform.Android.EntryRenderer: an EditText showing the entry's text; its editor action (Enter) completes the entry.
using System.ComponentModel;
using Android.Content;
using Android.Widget;

namespace Xamarin.Forms.Platform.Android {
	public partial class EntryRenderer : ViewRenderer<Entry, EditText> {
		public EntryRenderer (Context context) : base (context) { }

		protected override EditText CreateNativeControl () => new EditText (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<Entry> e)
		{
			if (e.NewElement != null) {
				if (Control == null) {
					SetNativeControl (CreateNativeControl ());
					Control.EditorAction += (s, a) => ((IEntryController) Element).SendCompleted ();
				}
				Control.Text = e.NewElement.Text;
			}
			base.OnElementChanged (e);
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == Entry.TextProperty.PropertyName && Control != null)
				Control.Text = Element.Text;
			base.OnElementPropertyChanged (sender, e);
		}
	}
}
