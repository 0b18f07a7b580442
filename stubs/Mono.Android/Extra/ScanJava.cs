// Stand-in for the scan kit's Java side (binding Galvorio.Torrelio.Scan): the embedded scanning view
// IRemoteViewDelegate$Default, whose camera hands what it sees to the result callback.

namespace Java.Interop.StandIn {
	[JavaClass ("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Default")]
	public sealed partial class ScanViewJava : JavaClass {
		// the host holds decoded codes in front of the view's camera
		public static void Show (JavaInstance view, params JavaInstance [] scans)
		{
			if (view.Fields.TryGetValue ("resultCallback", out var cb) && cb is JavaInstance c)
				JavaVM.CallMethod (c, "onResult", "([Lcom/galvorio/torrelio/ml/scan/TorrelioScan;)V", new object? [] { scans });
		}

		public override bool TryInvoke (JavaInstance? self, string name, string signature, object?[] args, out object? result)
		{
			result = null;
			if (name != "setOnResultCallback")
				return false;
			self!.Fields ["resultCallback"] = args [0];
			return true;
		}
	}
}
