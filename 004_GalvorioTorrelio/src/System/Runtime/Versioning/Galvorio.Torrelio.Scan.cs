/*
 * Resolves Java class names in nine com/galvorio/torrelio packages to managed types, and declares
 * an attribute type for this assembly. RegisterPackages hands TypeManager the package prefixes
 * together with one lookup method per package. Each lookup method fills its own static string
 * table on its first call, then passes that table and the requested class name to Lookup. Lookup
 * asks TypeManager.LookupTypeMapping for the managed name listed in the table and loads it with
 * Type.GetType. The tables are static fields shared by every caller, and each stays null until its
 * own package is first queried.
 */
namespace System.Runtime.Versioning {
	/// <summary>
	/// Because the attribute class carries Conditional("NEVER"), the C# compiler keeps a
	/// SupportedOSPlatform usage in metadata only when the using code is compiled with the NEVER
	/// symbol defined, so usages are normally dropped.
	/// </summary>
	[global::System.Diagnostics.ConditionalAttribute ("NEVER")]
	[global::System.AttributeUsage (global::System.AttributeTargets.Assembly | global::System.AttributeTargets.Module | global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : global::System.Attribute {
		/// <summary>
		/// The platform name is accepted and then discarded; the attribute keeps no state.
		/// </summary>
		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}

namespace Java.Interop {
	/// <summary>
	/// Holds a lazily built table of JNI-to-managed name pairs for each package and exposes them to
	/// TypeManager through RegisterPackages.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// Each of these fields holds one package's table of "jniName:ManagedName" strings. It
		/// stays null until that package's lookup method first runs, and the same array is reused
		/// on every later call.
		/// </summary>
		static string [] package_com_galvorio_torrelio_feature_mappings;
		static string [] package_com_galvorio_torrelio_hmsscankit_api_mappings;
		static string [] package_com_galvorio_torrelio_hmsscankit_mappings;
		static string [] package_com_galvorio_torrelio_ml_scan_mappings;
		static string [] package_com_galvorio_torrelio_scankit_aiscan_common_mappings;
		static string [] package_com_galvorio_torrelio_scankit_mappings;
		static string [] package_com_galvorio_torrelio_scankit_drawable_mappings;
		static string [] package_com_galvorio_torrelio_scankit_p_mappings;
		static string [] package_com_galvorio_torrelio_scankit_util_mappings;

		/// <summary>
		/// Needs to run before TypeManager is asked about any class in these packages, because
		/// until then it has no lookup method for them.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are written in matching order, so the nth package prefix sits beside
			// the nth lookup method, for example "com/galvorio/torrelio/scankit/drawable" beside
			// lookup_com_galvorio_torrelio_scankit_drawable_package.
			TypeManager.RegisterPackages (
				new string [] {
					"com/galvorio/torrelio/feature",
					"com/galvorio/torrelio/hmsscankit/api",
					"com/galvorio/torrelio/hmsscankit",
					"com/galvorio/torrelio/ml/scan",
					"com/galvorio/torrelio/scankit/aiscan/common",
					"com/galvorio/torrelio/scankit",
					"com/galvorio/torrelio/scankit/drawable",
					"com/galvorio/torrelio/scankit/p",
					"com/galvorio/torrelio/scankit/util",
				},
				new global::System.Converter<string, global::System.Type> [] {
					lookup_com_galvorio_torrelio_feature_package,
					lookup_com_galvorio_torrelio_hmsscankit_api_package,
					lookup_com_galvorio_torrelio_hmsscankit_package,
					lookup_com_galvorio_torrelio_ml_scan_package,
					lookup_com_galvorio_torrelio_scankit_aiscan_common_package,
					lookup_com_galvorio_torrelio_scankit_package,
					lookup_com_galvorio_torrelio_scankit_drawable_package,
					lookup_com_galvorio_torrelio_scankit_p_package,
					lookup_com_galvorio_torrelio_scankit_util_package,
				});
		}

		/// <summary>
		/// Shared by all nine lookup methods. It returns null when the table has no entry for
		/// javaType and otherwise returns the result of loading the managed name.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			// mappings holds whole "jniName:ManagedName" strings; the search and the split at the
			// colon are left to TypeManager.
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unknown class stops here, before Type.GetType is called with a null name.
			if (managedType == null)
				return null;
			// The single-string overload of Type.GetType returns null instead of throwing when the
			// type cannot be found, so a listed name whose type fails to load also yields null.
			return global::System.Type.GetType (managedType);
		}

		/// <summary>
		/// The feature package table has a single entry, so only DynamicModuleInitializer resolves
		/// here.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_feature_package (string klass)
		{
			// The table is built on the first call only; later calls skip straight to Lookup with
			// the stored array.
			if (package_com_galvorio_torrelio_feature_mappings == null) {
				package_com_galvorio_torrelio_feature_mappings = new string [] {
					"com/galvorio/torrelio/feature/DynamicModuleInitializer:Galvorio.Torrelio.Feature.DynamicModuleInitializer",
				};
			}

			// klass is a slash-separated JNI name, for example
			// "com/galvorio/torrelio/feature/DynamicModuleInitializer". Any name not listed in this
			// table yields null.
			return Lookup (package_com_galvorio_torrelio_feature_mappings, klass);
		}

		static global::System.Type lookup_com_galvorio_torrelio_hmsscankit_api_package (string klass)
		{
			// Same first-call-only fill as the other lookup methods.
			if (package_com_galvorio_torrelio_hmsscankit_api_mappings == null) {
				package_com_galvorio_torrelio_hmsscankit_api_mappings = new string [] {
					"com/galvorio/torrelio/hmsscankit/api/IOnErrorCallback$Default:Galvorio.Torrelio.Hmsscankit.Api.OnErrorCallbackDefault",
					"com/galvorio/torrelio/hmsscankit/api/IOnErrorCallback$Stub:Galvorio.Torrelio.Hmsscankit.Api.OnErrorCallbackStub",
					"com/galvorio/torrelio/hmsscankit/api/IOnLightCallback$Default:Galvorio.Torrelio.Hmsscankit.Api.OnLightCallbackDefault",
					"com/galvorio/torrelio/hmsscankit/api/IOnLightCallback$Stub:Galvorio.Torrelio.Hmsscankit.Api.OnLightCallbackStub",
					"com/galvorio/torrelio/hmsscankit/api/IOnResultCallback$Default:Galvorio.Torrelio.Hmsscankit.Api.OnResultCallbackDefault",
					"com/galvorio/torrelio/hmsscankit/api/IOnResultCallback$Stub:Galvorio.Torrelio.Hmsscankit.Api.OnResultCallbackStub",
					"com/galvorio/torrelio/hmsscankit/api/IRemoteCreator$Default:Galvorio.Torrelio.Hmsscankit.Api.RemoteCreatorDefault",
					"com/galvorio/torrelio/hmsscankit/api/IRemoteCreator$Stub:Galvorio.Torrelio.Hmsscankit.Api.RemoteCreatorStub",
					"com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator$Default:Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderCreatorDefault",
					"com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator$Stub:Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderCreatorStub",
					"com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate$Default:Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateDefault",
					"com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate$Stub:Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub",
					"com/galvorio/torrelio/hmsscankit/api/IRemoteFrameDecoderDelegate$Default:Galvorio.Torrelio.Hmsscankit.Api.RemoteFrameDecoderDelegateDefault",
					"com/galvorio/torrelio/hmsscankit/api/IRemoteFrameDecoderDelegate$Stub:Galvorio.Torrelio.Hmsscankit.Api.RemoteFrameDecoderDelegateStub",
					"com/galvorio/torrelio/hmsscankit/api/IRemoteTorrelioDecoderDelegate$Default:Galvorio.Torrelio.Hmsscankit.Api.RemoteTorrelioDecoderDelegateDefault",
					"com/galvorio/torrelio/hmsscankit/api/IRemoteTorrelioDecoderDelegate$Stub:Galvorio.Torrelio.Hmsscankit.Api.RemoteTorrelioDecoderDelegateStub",
					"com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Default:Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault",
					"com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Stub:Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub",
				};
			}

			// A bare interface name such as
			// "com/galvorio/torrelio/hmsscankit/api/IOnErrorCallback" has no entry here, so it
			// yields null.
			return Lookup (package_com_galvorio_torrelio_hmsscankit_api_mappings, klass);
		}

		/// <summary>
		/// Only classes directly in hmsscankit are listed; the hmsscankit/api classes live in their
		/// own table.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_hmsscankit_package (string klass)
		{
			if (package_com_galvorio_torrelio_hmsscankit_mappings == null) {
				// RemoteView$Builder maps to RemoteView/Builder, with the nested class written
				// after a slash in the managed half.
				package_com_galvorio_torrelio_hmsscankit_mappings = new string [] {
					"com/galvorio/torrelio/hmsscankit/DetailRect:Galvorio.Torrelio.Hmsscankit.DetailRect",
					"com/galvorio/torrelio/hmsscankit/RemoteView:Galvorio.Torrelio.Hmsscankit.RemoteView",
					"com/galvorio/torrelio/hmsscankit/RemoteView$Builder:Galvorio.Torrelio.Hmsscankit.RemoteView/Builder",
					"com/galvorio/torrelio/hmsscankit/ScanKitActivity:Galvorio.Torrelio.Hmsscankit.ScanKitActivity",
					"com/galvorio/torrelio/hmsscankit/ScanUtil:Galvorio.Torrelio.Hmsscankit.ScanUtil",
					"com/galvorio/torrelio/hmsscankit/WriterException:Galvorio.Torrelio.Hmsscankit.WriterException",
					"com/galvorio/torrelio/hmsscankit/f:Galvorio.Torrelio.Hmsscankit.F",
					"com/galvorio/torrelio/hmsscankit/g:Galvorio.Torrelio.Hmsscankit.G",
				};
			}

			// A class from hmsscankit/api passed to this method finds no entry and yields null.
			return Lookup (package_com_galvorio_torrelio_hmsscankit_mappings, klass);
		}

		/// <summary>
		/// Holds the largest table, 29 entries, covering TorrelioScan with its nested info types
		/// plus the analyzer, frame and option types.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_ml_scan_package (string klass)
		{
			// Same first-call-only fill as the other lookup methods.
			if (package_com_galvorio_torrelio_ml_scan_mappings == null) {
				// Deeper nesting follows the same rule at each level. For example,
				// TorrelioScan$AddressInfo$ADDRESS_TYPE maps to TorrelioScan/AddressInfo/ADDRESS_TYPE.
				package_com_galvorio_torrelio_ml_scan_mappings = new string [] {
					"com/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption:Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption",
					"com/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$Creator:Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption/Creator",
					"com/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$ErrorCorrectionLevel:Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption/ErrorCorrectionLevel",
					"com/galvorio/torrelio/ml/scan/TorrelioScan:Galvorio.Torrelio.Ml.Scan.TorrelioScan",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$AddressInfo:Galvorio.Torrelio.Ml.Scan.TorrelioScan/AddressInfo",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$AddressInfo$ADDRESS_TYPE:Galvorio.Torrelio.Ml.Scan.TorrelioScan/AddressInfo/ADDRESS_TYPE",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$ContactDetail:Galvorio.Torrelio.Ml.Scan.TorrelioScan/ContactDetail",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$DriverInfo:Galvorio.Torrelio.Ml.Scan.TorrelioScan/DriverInfo",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$EmailContent:Galvorio.Torrelio.Ml.Scan.TorrelioScan/EmailContent",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$EmailContent$EMAIL_TYPE:Galvorio.Torrelio.Ml.Scan.TorrelioScan/EmailContent/EMAIL_TYPE",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$EventInfo:Galvorio.Torrelio.Ml.Scan.TorrelioScan/EventInfo",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$EventTime:Galvorio.Torrelio.Ml.Scan.TorrelioScan/EventTime",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$LinkUrl:Galvorio.Torrelio.Ml.Scan.TorrelioScan/LinkUrl",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$LocationCoordinate:Galvorio.Torrelio.Ml.Scan.TorrelioScan/LocationCoordinate",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$PeopleName:Galvorio.Torrelio.Ml.Scan.TorrelioScan/PeopleName",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$SmsContent:Galvorio.Torrelio.Ml.Scan.TorrelioScan/SmsContent",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$TelPhoneNumber:Galvorio.Torrelio.Ml.Scan.TorrelioScan/TelPhoneNumber",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$TelPhoneNumber$USE_TYPE:Galvorio.Torrelio.Ml.Scan.TorrelioScan/TelPhoneNumber/USE_TYPE",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo:Galvorio.Torrelio.Ml.Scan.TorrelioScan/WiFiConnectionInfo",
					"com/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo$CIPHER_MODE:Galvorio.Torrelio.Ml.Scan.TorrelioScan/WiFiConnectionInfo/CIPHER_MODE",
					"com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzer:Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer",
					"com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzer$Creator:Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer/Creator",
					"com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions:Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions",
					"com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator:Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions/Creator",
					"com/galvorio/torrelio/ml/scan/TorrelioScanBase:Galvorio.Torrelio.Ml.Scan.TorrelioScanBase",
					"com/galvorio/torrelio/ml/scan/TorrelioScanFrame:Galvorio.Torrelio.Ml.Scan.TorrelioScanFrame",
					"com/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions:Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions",
					"com/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions$Creator:Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions/Creator",
					"com/galvorio/torrelio/ml/scan/TorrelioScanResult:Galvorio.Torrelio.Ml.Scan.TorrelioScanResult",
				};
			}

			// For example, "com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzer$Creator" matches
			// the entry whose managed half is
			// "Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer/Creator", and that string is what
			// Lookup gives to Type.GetType.
			return Lookup (package_com_galvorio_torrelio_ml_scan_mappings, klass);
		}

		/// <summary>
		/// The scankit/aiscan/common package has its own table, so BarcodeFormat is found only
		/// through this method and not through the scankit lookup.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_scankit_aiscan_common_package (string klass)
		{
			// Same first-call-only fill as the other lookup methods.
			if (package_com_galvorio_torrelio_scankit_aiscan_common_mappings == null) {
				package_com_galvorio_torrelio_scankit_aiscan_common_mappings = new string [] {
					"com/galvorio/torrelio/scankit/aiscan/common/BarcodeFormat:Galvorio.Torrelio.Scankit.Aiscan.Common.BarcodeFormat",
				};
			}

			// Any other class in this package yields null, since BarcodeFormat is the only entry.
			return Lookup (package_com_galvorio_torrelio_scankit_aiscan_common_mappings, klass);
		}

		/// <summary>
		/// Lists only classes directly in scankit; the drawable, p, util and aiscan/common
		/// subpackages each have their own table.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_scankit_package (string klass)
		{
			// Same first-call-only fill as the other lookup methods.
			if (package_com_galvorio_torrelio_scankit_mappings == null) {
				package_com_galvorio_torrelio_scankit_mappings = new string [] {
					"com/galvorio/torrelio/scankit/Creator:Galvorio.Torrelio.Scankit.Creator",
					"com/galvorio/torrelio/scankit/DecoderCreator:Galvorio.Torrelio.Scankit.DecoderCreator",
					"com/galvorio/torrelio/scankit/ProviderRemoteView:Galvorio.Torrelio.Scankit.ProviderRemoteView",
					"com/galvorio/torrelio/scankit/ViewfinderView:Galvorio.Torrelio.Scankit.ViewfinderView",
				};
			}

			// "com/galvorio/torrelio/scankit/drawable/ScanDrawable" passed here finds no entry and
			// yields null.
			return Lookup (package_com_galvorio_torrelio_scankit_mappings, klass);
		}

		/// <summary>
		/// The drawable package has a single entry, ScanDrawable.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_scankit_drawable_package (string klass)
		{
			// Same first-call-only fill as the other lookup methods.
			if (package_com_galvorio_torrelio_scankit_drawable_mappings == null) {
				package_com_galvorio_torrelio_scankit_drawable_mappings = new string [] {
					"com/galvorio/torrelio/scankit/drawable/ScanDrawable:Galvorio.Torrelio.Scankit.Drawable.ScanDrawable",
				};
			}

			// Any class other than ScanDrawable yields null.
			return Lookup (package_com_galvorio_torrelio_scankit_drawable_mappings, klass);
		}

		/// <summary>
		/// Each class in the p package maps to a managed name with its first letter upper-cased, so
		/// "com/galvorio/torrelio/scankit/p/b6" maps to Galvorio.Torrelio.Scankit.P.B6.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_scankit_p_package (string klass)
		{
			// Same first-call-only fill as the other lookup methods.
			if (package_com_galvorio_torrelio_scankit_p_mappings == null) {
				package_com_galvorio_torrelio_scankit_p_mappings = new string [] {
					"com/galvorio/torrelio/scankit/p/b6:Galvorio.Torrelio.Scankit.P.B6",
					"com/galvorio/torrelio/scankit/p/c3:Galvorio.Torrelio.Scankit.P.C3",
					"com/galvorio/torrelio/scankit/p/c7:Galvorio.Torrelio.Scankit.P.C7",
					"com/galvorio/torrelio/scankit/p/f6:Galvorio.Torrelio.Scankit.P.F6",
					"com/galvorio/torrelio/scankit/p/g5:Galvorio.Torrelio.Scankit.P.G5",
					"com/galvorio/torrelio/scankit/p/h1:Galvorio.Torrelio.Scankit.P.H1",
					"com/galvorio/torrelio/scankit/p/h3:Galvorio.Torrelio.Scankit.P.H3",
					"com/galvorio/torrelio/scankit/p/i3:Galvorio.Torrelio.Scankit.P.I3",
					"com/galvorio/torrelio/scankit/p/j3:Galvorio.Torrelio.Scankit.P.J3",
					"com/galvorio/torrelio/scankit/p/j5:Galvorio.Torrelio.Scankit.P.J5",
					"com/galvorio/torrelio/scankit/p/l3:Galvorio.Torrelio.Scankit.P.L3",
					"com/galvorio/torrelio/scankit/p/l4:Galvorio.Torrelio.Scankit.P.L4",
					"com/galvorio/torrelio/scankit/p/r3:Galvorio.Torrelio.Scankit.P.R3",
					"com/galvorio/torrelio/scankit/p/u5:Galvorio.Torrelio.Scankit.P.U5",
					"com/galvorio/torrelio/scankit/p/y0:Galvorio.Torrelio.Scankit.P.Y0",
					"com/galvorio/torrelio/scankit/p/y3:Galvorio.Torrelio.Scankit.P.Y3",
					"com/galvorio/torrelio/scankit/p/z5:Galvorio.Torrelio.Scankit.P.Z5",
				};
			}

			// A p-package name missing from the list, even one shaped like the listed ones, yields
			// null.
			return Lookup (package_com_galvorio_torrelio_scankit_p_mappings, klass);
		}

		/// <summary>
		/// The util package table pairs LoadOpencvJNIUtil and OpencvJNI with managed types of the
		/// same names.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_scankit_util_package (string klass)
		{
			// Same first-call-only fill as the other lookup methods.
			if (package_com_galvorio_torrelio_scankit_util_mappings == null) {
				package_com_galvorio_torrelio_scankit_util_mappings = new string [] {
					"com/galvorio/torrelio/scankit/util/LoadOpencvJNIUtil:Galvorio.Torrelio.Scankit.Util.LoadOpencvJNIUtil",
					"com/galvorio/torrelio/scankit/util/OpencvJNI:Galvorio.Torrelio.Scankit.Util.OpencvJNI",
				};
			}

			// Any other class in util yields null.
			return Lookup (package_com_galvorio_torrelio_scankit_util_mappings, klass);
		}
	}
}
