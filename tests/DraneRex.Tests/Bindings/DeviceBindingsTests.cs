using System.Collections.Generic;
using Com.Eastaeon.Decoderapi;
using Java.Interop.StandIn;
using Xunit;

namespace DraneRex.Tests.Bindings {
	public class DeviceBindingsTests {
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
			// Removing the connected handler must not stop reads reaching the other event.
			decoder.DecoderConnected -= onConnected;
			DecoderHelperJava.Scan ("9780201379624");
			decoder.DecodeTwoResultCallback -= onRead;
			// With the last read handler gone, this scan reaches no one.
			DecoderHelperJava.Scan ("0000000000000");

			// Only Connect raised the connected event.
			Assert.Equal (1, connected);
			Assert.Equal (new [] { "4006381333931", "9780201379624" }, reads);
		}
	}
}
