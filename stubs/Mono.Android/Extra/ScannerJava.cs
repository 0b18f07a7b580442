// Stand-in for the terminal vendors' scanner engines on the Java side (bindings in DraneRex src/Android, src/Com):
// while open and enabled, each listens to ScannerHardware and delivers what the terminal reads by its vendor's
// own path (callback, listener or broadcast Intent).
using System.Collections.Generic;
using System.Text;

namespace Java.Interop.StandIn {
	// android.jb serial engine: Barcode_Read on the callback given to Barcode_Open, unless setIsReceive(false)
	[JavaClass ("android/jb/barcode/BarcodeManager")]
	public sealed partial class JBBarcodeManagerJava : JavaClass {
		static JavaInstance? instance;

		public override bool TryInvoke (JavaInstance? self, string name, string signature, object?[] args, out object? result)
		{
			var statics = JavaVM.GetClass ("android/jb/barcode/BarcodeManager").Fields;
			result = null;
			switch (name) {
			case "getInstance":
				result = instance ??= JavaVM.NewObject ("android/jb/barcode/BarcodeManager");
				return true;
			case "setIsReceive":
				statics ["receive"] = args [0];
				return true;
			case "Barcode_Open":
				var callback = (JavaInstance) args [1]!;
				ScannerHardware.Listen (self!, b => {
					if (!(statics.TryGetValue ("receive", out var r) && r is false))
						JavaVM.CallMethod (callback, "Barcode_Read", "([BLjava/lang/String;I)V", Encoding.UTF8.GetBytes (b), null, 0);
				});
				return true;
			case "Barcode_Close":
				ScannerHardware.Listen (self!, null);
				return true;
			}
			return false;
		}
	}

	// android.device engine: opened, unlocked and in broadcast output mode (0), it sends "scan.rcv.message"
	[JavaClass ("android/device/ScanDevice")]
	public sealed partial class ScanDeviceJava : JavaClass {
		public override bool TryInvoke (JavaInstance? self, string name, string signature, object?[] args, out object? result)
		{
			result = true;
			switch (name) {
			case "openScan":
				ScannerHardware.Listen (self!, b => {
					var data = Encoding.UTF8.GetBytes (b);
					if (self!.Fields.TryGetValue ("OutScanMode", out var m) && m is 0 && !(self.Fields.TryGetValue ("locked", out var l) && l is true))
						ScannerBroadcasts.Send ("scan.rcv.message", new () { ["barocode"] = data, ["length"] = data.Length });
				});
				return true;
			case "closeScan":
				ScannerHardware.Listen (self!, null);
				return true;
			case "setOutScanMode":
				self!.Fields ["OutScanMode"] = args [0];
				return true;
			case "scanLock":
			case "scanUnlock":
				self!.Fields ["locked"] = name == "scanLock";
				return true;
			}
			return false;
		}
	}

	// decode service: each read goes to the ReadListeners added, as onRead with a DecodeResult whose getText is the barcode
	public sealed partial class DecodeBarcodeManagerJava {
		static bool ReadListeners (JavaInstance self, string name, object?[] args)
		{
			if (!self.Fields.TryGetValue ("readListeners", out var l))
				self.Fields ["readListeners"] = l = new List<JavaInstance> ();
			var listeners = (List<JavaInstance>) l!;
			lock (listeners)
				switch (name) {
				case "addReadListener":
					if (!listeners.Contains ((JavaInstance) args [0]!))
						listeners.Add ((JavaInstance) args [0]!);
					break;
				case "removeReadListener":
					listeners.Remove ((JavaInstance) args [0]!);
					break;
				case "release":
					listeners.Clear ();
					break;
				default:
					return false;
				}
			ScannerHardware.Listen (self, listeners.Count == 0 ? null : b => {
				JavaInstance [] now;
				lock (listeners)
					now = listeners.ToArray ();
				foreach (var listener in now) {
					var read = JavaVM.NewObject ("com/android/decode/DecodeResult");
					read.Fields ["Text"] = b;
					JavaVM.CallMethod (listener, "onRead", "(Lcom/android/decode/DecodeResult;)V", read);
				}
			});
			return true;
		}
	}

	// Honeywell AIDC: create hands the manager to onCreated; a claimed reader sends onBarcodeEvent to its listener
	[JavaClass ("com/honeywell/aidc/AidcManager")]
	public sealed partial class AidcManagerJava : JavaClass {
		public override bool TryInvoke (JavaInstance? self, string name, string signature, object?[] args, out object? result)
		{
			result = null;
			if (name == "create")
				JavaVM.CallMethod ((JavaInstance) args [1]!, "onCreated", "(Lcom/honeywell/aidc/AidcManager;)V", JavaVM.NewObject ("com/honeywell/aidc/AidcManager"));
			else if (name == "createBarcodeReader")
				result = JavaVM.NewObject ("com/honeywell/aidc/BarcodeReader");
			return name is "create" or "createBarcodeReader";
		}
	}

	[JavaClass ("com/honeywell/aidc/BarcodeReader")]
	public sealed partial class HoneywellBarcodeReaderJava : JavaClass {
		public override bool TryInvoke (JavaInstance? self, string name, string signature, object?[] args, out object? result)
		{
			result = null;
			switch (name) {
			case "addBarcodeListener":
				self!.Fields ["listener"] = args [0];
				return true;
			case "claim":
				ScannerHardware.Listen (self!, b => {
					var read = JavaVM.NewObject ("com/honeywell/aidc/BarcodeReadEvent");
					read.Fields ["BarcodeData"] = b;
					if (self!.Fields.TryGetValue ("listener", out var l) && l is JavaInstance listener)
						JavaVM.CallMethod (listener, "onBarcodeEvent", "(Lcom/honeywell/aidc/BarcodeReadEvent;)V", read);
				});
				return true;
			case "release":
			case "close":
				ScannerHardware.Listen (self!, null);
				return true;
			}
			return false;
		}
	}

	// HDMS scan manager: opened and with its scan key enabled, it broadcasts BROADCAST_BARCODE_ACTION with the barcode
	[JavaClass ("com/pelrodex/hdms/scanner/ScanManager")]
	public sealed partial class HdmsScanManagerJava : JavaClass {
		public override bool TryInvoke (JavaInstance? self, string name, string signature, object?[] args, out object? result)
		{
			result = true;
			switch (name) {
			case "open":
				ScannerHardware.Listen (self!, b => {
					if (!(self!.Fields.TryGetValue ("keyDisabled", out var d) && d is true))
						ScannerBroadcasts.Send ("com.android.scanner.broadcast", new () { ["scandata"] = b });
				});
				return true;
			case "close":
			case "release":
				ScannerHardware.Listen (self!, null);
				return true;
			case "disableScanKey":
				self!.Fields ["keyDisabled"] = args [0];
				return true;
			}
			return false;
		}
	}

	// Seuic: getScanner gives the one scanner; enabled, it sends onDecodeComplete with a DecodeInfo (field barcode)
	[JavaClass ("com/seuic/scanner/ScannerFactory")]
	public sealed partial class SeuicScannerFactoryJava : JavaClass {
		static JavaInstance? scanner;

		public override bool TryInvoke (JavaInstance? self, string name, string signature, object?[] args, out object? result)
		{
			result = name == "getScanner" ? scanner ??= JavaVM.NewObject ("com/seuic/scanner/Scanner") : null;
			return name == "getScanner";
		}
	}

	[JavaClass ("com/seuic/scanner/Scanner")]
	public sealed partial class SeuicScannerJava : JavaClass {
		public override bool TryInvoke (JavaInstance? self, string name, string signature, object?[] args, out object? result)
		{
			result = true;
			switch (name) {
			case "open":
				return true;
			case "setDecodeInfoCallBack":
				self!.Fields ["callback"] = args [0];
				return true;
			case "enable":
				ScannerHardware.Listen (self!, b => {
					var info = JavaVM.NewObject ("com/seuic/scanner/DecodeInfo");
					info.Fields ["barcode"] = b;
					if (self!.Fields.TryGetValue ("callback", out var c) && c is JavaInstance callback)
						JavaVM.CallMethod (callback, "onDecodeComplete", "(Lcom/seuic/scanner/DecodeInfo;)V", info);
				});
				return true;
			case "disable":
			case "close":
				ScannerHardware.Listen (self!, null);
				return true;
			}
			return false;
		}
	}
}
