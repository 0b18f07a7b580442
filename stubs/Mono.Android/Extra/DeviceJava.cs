// Stand-in for the terminal vendors' Java side (bindings in DraneRex src/Android, src/Com): the decode
// service's BarcodeManager (properties by id) and GoodRead group, the Eastaeon DecoderHelper (delivers what
// the terminal's scanner reads to its listener), and the HDMS manager handing out its module managers.
using System.Collections.Generic;

namespace Java.Interop.StandIn {
	[JavaClass ("com/android/decode/BarcodeManager")]
	public sealed partial class DecodeBarcodeManagerJava : JavaClass {
		public override void Construct (JavaInstance self, string signature, object?[] args) => self.Value = new Dictionary<int, object?> ();

		public override bool TryInvoke (JavaInstance? self, string name, string signature, object?[] args, out object? result)
		{
			result = 0;
			if (ReadListeners (self!, name, args))
				return true;
			if (name is not ("setPropertyStrings" or "getPropertyStrings" or "setPropertyInts" or "getPropertyInts"))
				return false;
			var store = (Dictionary<int, object?>) self!.Value!;
			var ids = (int []) args [0]!;
			var values = (System.Array) args [1]!;
			for (int i = 0; i < ids.Length; i++)
				if (name [0] == 's')
					store [ids [i]] = values.GetValue (i);
				else if (store.TryGetValue (ids [i], out var v))
					values.SetValue (v, i);
			return true;
		}
	}

	[JavaClass ("com/android/decode/configuration/GoodRead")]
	public sealed partial class GoodReadJava : JavaClass {
		public override void Construct (JavaInstance self, string signature, object?[] args)
		{
			foreach (var f in new [] { "goodReadVibrateEnable", "greenSpotEnable" })
				self.Fields [f] = JavaVM.NewObject ("com/android/device/configuration/BooleanProperty");
		}
	}

	[JavaClass ("com/eastaeon/decoderapi/DecoderHelper")]
	public sealed partial class DecoderHelperJava : JavaClass {
		static JavaInstance? instance;

		// the terminal's scanner reads a barcode
		public static void Scan (string barcode)
		{
			if (instance is { } d && d.Fields.TryGetValue ("scanning", out var s) && s is true && d.Fields.TryGetValue ("listener", out var l) && l is JavaInstance listener)
				JavaVM.CallMethod (listener, "onDecodeTwoResultCallback", "(Ljava/lang/String;Ljava/lang/String;)V", barcode, null);
		}

		public override bool TryInvoke (JavaInstance? self, string name, string signature, object?[] args, out object? result)
		{
			result = null;
			switch (name) {
			case "getInstance":
				result = instance ??= JavaVM.NewObject ("com/eastaeon/decoderapi/DecoderHelper");
				return true;
			case "setDecoderHelperListeners":
				self!.Fields ["listener"] = args [0];
				return true;
			case "connect":
				if (self!.Fields.TryGetValue ("listener", out var l) && l is JavaInstance listener)
					JavaVM.CallMethod (listener, "onDecoderConnected", "()V");
				result = true;
				return true;
			case "startScan":
			case "stopScan":
				self!.Fields ["scanning"] = name == "startScan";
				return true;
			}
			return false;
		}
	}

	[JavaClass ("com/pelrodex/hdms/HDMSManager")]
	public sealed partial class HdmsManagerJava : JavaClass {
		const string Module = "com/pelrodex/hdms/HDMSManager$MODULE_TYPE";
		static readonly Dictionary<string, string> managers = new () {
			["SCANNER"] = "com/pelrodex/hdms/scanner/ScanManager",
			["DEVICE_CONTROL"] = "com/pelrodex/hdms/device/DeviceControlManager",
		};
		static JavaInstance? instance;

		public HdmsManagerJava ()
		{
			foreach (var m in managers.Keys)
				JavaVM.GetClass (Module).Fields [m] = JavaVM.NewObject (Module, "()V");
		}

		public override bool TryInvoke (JavaInstance? self, string name, string signature, object?[] args, out object? result)
		{
			result = null;
			if (name == "getInstance")
				result = instance ??= JavaVM.NewObject ("com/pelrodex/hdms/HDMSManager");
			else if (name == "getModuleManager")
				foreach (var (m, cls) in managers)
					if (JavaVM.GetClass (Module).Fields [m] == args [0])
						result = JavaVM.NewObject (cls);
			return name is "getInstance" or "getModuleManager";
		}
	}
}
