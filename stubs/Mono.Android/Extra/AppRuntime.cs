// Stand-in for Java.Lang.Runtime: Exec runs only "getprop NAME", answered from the terminal's system properties.
using Android.Runtime;
using Java.Interop.StandIn;

namespace Java.Lang {
	[Register ("java/lang/Runtime", DoNotGenerateAcw = true)]
	public partial class Runtime : Java.Lang.Object {
		static Runtime? runtime;

		public static Runtime GetRuntime () => runtime ??= new Runtime ();

		public Process Exec (string command)
		{
			if (!command.StartsWith ("getprop "))
				throw new Java.IO.IOException ("Cannot run program \"" + command + "\"");
			return new Process (AndroidSystemProperties.Get (command.Substring (8).Trim ()) + "\n");
		}
	}
}
