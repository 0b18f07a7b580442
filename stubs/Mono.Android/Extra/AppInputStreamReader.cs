// Stand-in for Java.IO.InputStreamReader over a .NET stream (UTF-8).
using System.IO;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/InputStreamReader", DoNotGenerateAcw = true)]
	public partial class InputStreamReader : Reader {
		readonly TextReader text;

		public InputStreamReader (Stream? @in)
		{
			text = new StreamReader (@in ?? Stream.Null);
		}

		internal override TextReader Text => text;
	}
}
