// Stand-in for Xamarin.Forms.Platform.Android.EditorRenderer: an EditText showing the editor's text.
using System.ComponentModel;
using Android.Content;
using Android.Widget;

namespace Xamarin.Forms.Platform.Android {
	public partial class EditorRenderer : ViewRenderer<Editor, EditText> {
		public EditorRenderer (Context context) : base (context) { }

		protected override EditText CreateNativeControl () => new EditText (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<Editor> e)
		{
			if (e.NewElement != null) {
				if (Control == null)
					SetNativeControl (CreateNativeControl ());
				Control.Text = e.NewElement.Text;
			}
			base.OnElementChanged (e);
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == Editor.TextProperty.PropertyName && Control != null)
				Control.Text = Element.Text;
			base.OnElementPropertyChanged (sender, e);
		}
	}
}
