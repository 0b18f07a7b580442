// Stand-in for Java.IO.BufferedReader: ReadLine returns null at the end.
using System.IO;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/BufferedReader", DoNotGenerateAcw = true)]
	public partial class BufferedReader : Reader {
		readonly Reader reader;

		public BufferedReader (Reader @in)
		{
			reader = @in;
		}

		internal override TextReader Text => reader.Text;

		public string? ReadLine () => reader.Text.ReadLine ();
	}
}
