// Stand-in for Java.Lang.Process: a finished process whose standard output is InputStream.
using System.IO;
using System.Text;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Process", DoNotGenerateAcw = true)]
	public partial class Process : Java.Lang.Object {
		readonly string output;

		internal Process (string output)
		{
			this.output = output;
		}

		public Stream InputStream => new MemoryStream (Encoding.UTF8.GetBytes (output));
	}
}
