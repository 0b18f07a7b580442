// Stand-in for Android.Graphics.Pdf.PdfRenderer: the namespace a using of the app names; no member is called.
using Android.Runtime;

namespace Android.Graphics.Pdf {
	[Register ("android/graphics/pdf/PdfRenderer", DoNotGenerateAcw = true)]
	public sealed partial class PdfRenderer : Java.Lang.Object {
	}
}
