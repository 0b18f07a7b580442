using System.Collections.Generic;
using Com.Android.Decode;
using Com.Android.Decode.Configuration;
using Com.Android.Device.Configuration;
using Com.Eastaeon.Decoderapi;
using Com.Pelrodex.Hdms;
using Com.Pelrodex.Hdms.Device;
using Com.Pelrodex.Hdms.Scanner;
using Java.Interop.StandIn;
using Xunit;

namespace DraneRex.Tests.Bindings {
	public class DeviceBindingsTests {
		[Fact]
		public void DecodeServiceKeepsPropertiesAndItsGroupsHoldBooleanProperties ()
		{
			using var scanner = new BarcodeManager ();
			Assert.Equal (0, scanner.SetPropertyStrings (new [] { 7, 9 }, new [] { "PRE", "SUF" }));
			var back = new string [2];
			Assert.Equal (0, scanner.GetPropertyStrings (new [] { 9, 7 }, back));
			Assert.Equal (new [] { "SUF", "PRE" }, back);

			var goodRead = new GoodRead (scanner);
			var vibrate = Assert.IsType<BooleanProperty> (goodRead.GoodReadVibrateEnable);
			Assert.NotSame (vibrate, goodRead.GreenSpotEnable);
			goodRead.GreenSpotEnable = vibrate;
			Assert.Same (vibrate, goodRead.GreenSpotEnable);
		}

		[Fact]
		public void EastaeonDecoderDeliversScansToItsEventsUntilTheLastHandlerLeaves ()
		{
			var decoder = DecoderHelper.GetInstance (Android.App.Application.Context)!;
			var reads = new List<string?> ();
			int connected = 0;
			System.EventHandler<DecodeTwoResultCallbackEventArgs> onRead = (s, e) => reads.Add (e.P0);
			System.EventHandler onConnected = (s, e) => connected++;
			decoder.DecodeTwoResultCallback += onRead;
			decoder.DecoderConnected += onConnected;

			Assert.True (decoder.Connect ());
			decoder.StartScan ();
			DecoderHelperJava.Scan ("4006381333931");
			decoder.DecoderConnected -= onConnected;
			DecoderHelperJava.Scan ("9780201379624");
			decoder.DecodeTwoResultCallback -= onRead;
			DecoderHelperJava.Scan ("0000000000000");

			Assert.Equal (1, connected);
			Assert.Equal (new [] { "4006381333931", "9780201379624" }, reads);
		}

		[Fact]
		public void HdmsHandsOutEachModuleAsItsOwnManager ()
		{
			var hdms = HDMSManager.Instance!;
			Assert.IsType<ScanManager> (hdms.GetModuleManager (HDMSManager.MODULE_TYPE.Scanner));
			Assert.IsType<DeviceControlManager> (hdms.GetModuleManager (HDMSManager.MODULE_TYPE.DeviceControl));
		}
	}
}
