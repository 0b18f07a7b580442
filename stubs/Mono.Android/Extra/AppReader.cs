// Stand-in for Java.IO.Reader: the character stream behind InputStreamReader and BufferedReader.
using System.IO;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/Reader", DoNotGenerateAcw = true)]
	public abstract partial class Reader : Java.Lang.Object {
		internal abstract TextReader Text { get; }
	}
}
