// Stand-in for the scan kit's Java side (binding Galvorio.Torrelio.Scan): the embedded scanning view
// IRemoteViewDelegate$Default, whose camera hands what it sees to the result callback, and TorrelioScan,
// which keeps the values it was built with.
using System.Linq;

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

	[JavaClass ("com/galvorio/torrelio/ml/scan/TorrelioScan")]
	public sealed partial class TorrelioScanJava : JavaClass {
		static readonly string [] values = { "originalValue", "scanType", "showResult", "scanTypeForm", "originalValueByte", "borderRect", "analyzerOptions" };

		public TorrelioScanJava () => JavaVM.GetClass ("com/galvorio/torrelio/ml/scan/TorrelioScan").Fields ["ARTICLE_NUMBER_FORM"] = 1001;

		public override void Construct (JavaInstance self, string signature, object?[] args)
		{
			foreach (var (k, v) in values.Zip (args))
				self.Fields [k] = v;
		}

		public override bool TryInvoke (JavaInstance? self, string name, string signature, object?[] args, out object? result)
		{
			result = self;
			if (name != "setZoomValue")
				return false;
			self!.Fields ["zoomValue"] = args [0];
			return true;
		}
	}
}
