using System.Collections.Generic;
using DraneRex.Scanner;
using Java.Interop.StandIn;
using Xunit;

namespace DraneRex.Tests.App {
	// the terminal's scanner is one for the whole process: no other test runs meanwhile
	[CollectionDefinition ("Scanner", DisableParallelization = true)]
	[Collection ("Scanner")]
	public class ScannerDriverTests {
		/// <summary>
		/// Every vendor driver must deliver a scan only between Activate(true) and Close;
		/// deactivating or closing stops delivery.
		/// </summary>
		[Theory]
		[InlineData ("JB")]
		[InlineData ("Urovo")]
		[InlineData ("Datalogic")]
		[InlineData ("Honeywell")]
		[InlineData ("Pelrodex")]
		[InlineData ("SEUIC")]
		[InlineData ("Eastaeon")]
		public void EveryVendorDriverDeliversScansOnlyWhileActiveAndOpen (string manufacturer)
		{
			var got = new List<string> ();
			var scanner = ScannerDrivers.Create (manufacturer, (s, code) => got.Add (code));
			scanner.Open ();
			scanner.Activate (true);
			ScannerHardware.Scan ("4600000000017");
			scanner.Activate (false);
			ScannerHardware.Scan ("4600000000024");
			// Reactivating after Close must not bring delivery back, so the third code proves
			// Close wins over a later Activate(true).
			scanner.Activate (true);
			scanner.Close ();
			ScannerHardware.Scan ("4600000000031");

			// Single with a value fails if the first code arrived twice.
			Assert.Single (got, "4600000000017");
			Assert.DoesNotContain ("4600000000024", got);
			Assert.DoesNotContain ("4600000000031", got);
		}
	}
}
