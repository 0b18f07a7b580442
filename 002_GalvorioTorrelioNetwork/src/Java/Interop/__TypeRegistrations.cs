/*
 * Tells the Android runtime how to turn a Java class name from the com/galvorio/torrelio/network
 * packages into a .NET type. RegisterPackages gives TypeManager eight package paths and, in the
 * same order, eight lookup functions. When the runtime needs a managed type for a Java class in
 * one of those packages, it calls the matching function. Each function builds its package's string
 * table on its first call, caches it in a static field, and passes it with the Java name to
 * Lookup, which returns the resolved Type or null.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// Each of these eight fields caches the table for one package and stays null until a class
		/// from that package is first looked up.
		/// </summary>
		static string[] package_com_galvorio_torrelio_network_mappings;
		static string[] package_com_galvorio_torrelio_network_exception_mappings;
		static string[] package_com_galvorio_torrelio_network_httpclient_mappings;
		static string[] package_com_galvorio_torrelio_network_httpclient_internal_mappings;
		static string[] package_com_galvorio_torrelio_network_httpclient_websocket_mappings;
		static string[] package_com_galvorio_torrelio_network_netdiag_qoe_mappings;
		static string[] package_com_galvorio_torrelio_network_restclient_mappings;
		static string[] package_com_galvorio_torrelio_network_restclient_internal_mappings;
		public static void RegisterPackages ()
		{
			// The two arrays pair by index: the Java path at position 0 goes with the first lookup
			// function, and so on. Adding a package means adding to both arrays at the same
			// position.
			TypeManager.RegisterPackages (
					new string[]{ "com/galvorio/torrelio/network",
						"com/galvorio/torrelio/network/exception",
						"com/galvorio/torrelio/network/httpclient",
						"com/galvorio/torrelio/network/httpclient/internal",
						"com/galvorio/torrelio/network/httpclient/websocket",
						"com/galvorio/torrelio/network/netdiag/qoe",
						"com/galvorio/torrelio/network/restclient",
						"com/galvorio/torrelio/network/restclient/internal",
					},
					new Converter<string, Type> []{
						lookup_com_galvorio_torrelio_network_package,
						lookup_com_galvorio_torrelio_network_exception_package,
						lookup_com_galvorio_torrelio_network_httpclient_package,
						lookup_com_galvorio_torrelio_network_httpclient_internal_package,
						lookup_com_galvorio_torrelio_network_httpclient_websocket_package,
						lookup_com_galvorio_torrelio_network_netdiag_qoe_package,
						lookup_com_galvorio_torrelio_network_restclient_package,
						lookup_com_galvorio_torrelio_network_restclient_internal_package,
					}
			);
		}

		/// <summary>
		/// TypeManager.LookupTypeMapping matches javaType against the entries and yields the
		/// managed name after the colon, or null; Type.GetType then loads that name. A null from
		/// either step is returned as null, so the caller gets null for any class that is not
		/// listed.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type != null ? Type.GetType (type) : null;
		}

		/// <summary>
		/// Given klass "com/galvorio/torrelio/network/DynamicLoaderHelper", this returns the type
		/// named Galvorio.Torrelio.Network.DynamicLoaderHelper; an unlisted class gives null.
		/// </summary>
		static Type lookup_com_galvorio_torrelio_network_package (string klass)
		{
			// The null check means the table is built once; later calls reuse the same array.
			if (package_com_galvorio_torrelio_network_mappings == null) {
				// Entries read "java/path/Name:Managed.Name". Java inner classes use '$' and the
				// managed side uses '/', so "com/galvorio/torrelio/network/NetworkKit$Callback" maps to
				// "Galvorio.Torrelio.Network.NetworkKit/Callback".
				package_com_galvorio_torrelio_network_mappings = new string [] {
					"com/galvorio/torrelio/network/BaseProvider:Galvorio.Torrelio.Network.BaseProvider",
					"com/galvorio/torrelio/network/DynamicLoaderHelper:Galvorio.Torrelio.Network.DynamicLoaderHelper",
					"com/galvorio/torrelio/network/NetworkKit:Galvorio.Torrelio.Network.NetworkKit",
					"com/galvorio/torrelio/network/NetworkKit$Callback:Galvorio.Torrelio.Network.NetworkKit/Callback",
					"com/galvorio/torrelio/network/NetworkKitProvider:Galvorio.Torrelio.Network.NetworkKitProvider",
					"com/galvorio/torrelio/network/RemoteInitializer:Galvorio.Torrelio.Network.RemoteInitializer",
					"com/galvorio/torrelio/network/Version:Galvorio.Torrelio.Network.Version",
				};
			}
			return Lookup (package_com_galvorio_torrelio_network_mappings, klass);
		}

		/// <summary>
		/// For example, com/galvorio/torrelio/network/exception/NetworkTimeoutException resolves to
		/// Galvorio.Torrelio.Network.Exception.NetworkTimeoutException: the Java path is rewritten
		/// into the managed namespace.
		/// </summary>
		static Type lookup_com_galvorio_torrelio_network_exception_package (string klass)
		{
			if (package_com_galvorio_torrelio_network_exception_mappings == null) {
				// As in every table here, the entries are listed in ascending order of Java name.
				package_com_galvorio_torrelio_network_exception_mappings = new string [] {
					"com/galvorio/torrelio/network/exception/NetworkCanceledException:Galvorio.Torrelio.Network.Exception.NetworkCanceledException",
					"com/galvorio/torrelio/network/exception/NetworkException:Galvorio.Torrelio.Network.Exception.NetworkException",
					"com/galvorio/torrelio/network/exception/NetworkInternalException:Galvorio.Torrelio.Network.Exception.NetworkInternalException",
					"com/galvorio/torrelio/network/exception/NetworkTimeoutException:Galvorio.Torrelio.Network.Exception.NetworkTimeoutException",
					"com/galvorio/torrelio/network/exception/NetworkUnsupportedException:Galvorio.Torrelio.Network.Exception.NetworkUnsupportedException",
				};
			}
			return Lookup (package_com_galvorio_torrelio_network_exception_mappings, klass);
		}

		/// <summary>
		/// The largest table, with sixteen entries, several of them nested builders, factories and
		/// metrics classes written with '$' on the Java side.
		/// </summary>
		static Type lookup_com_galvorio_torrelio_network_httpclient_package (string klass)
		{
			if (package_com_galvorio_torrelio_network_httpclient_mappings == null) {
				package_com_galvorio_torrelio_network_httpclient_mappings = new string [] {
					"com/galvorio/torrelio/network/httpclient/Callback:Galvorio.Torrelio.Network.Httpclient.Callback",
					"com/galvorio/torrelio/network/httpclient/HttpClient:Galvorio.Torrelio.Network.Httpclient.HttpClient",
					"com/galvorio/torrelio/network/httpclient/HttpClient$Builder:Galvorio.Torrelio.Network.Httpclient.HttpClient/Builder",
					"com/galvorio/torrelio/network/httpclient/Interceptor:Galvorio.Torrelio.Network.Httpclient.Interceptor",
					"com/galvorio/torrelio/network/httpclient/Interceptor$Chain:Galvorio.Torrelio.Network.Httpclient.Interceptor/Chain",
					"com/galvorio/torrelio/network/httpclient/Request:Galvorio.Torrelio.Network.Httpclient.Request",
					"com/galvorio/torrelio/network/httpclient/Request$Builder:Galvorio.Torrelio.Network.Httpclient.Request/Builder",
					"com/galvorio/torrelio/network/httpclient/RequestBody:Galvorio.Torrelio.Network.Httpclient.RequestBody",
					"com/galvorio/torrelio/network/httpclient/RequestFinishedInfo:Galvorio.Torrelio.Network.Httpclient.RequestFinishedInfo",
					"com/galvorio/torrelio/network/httpclient/RequestFinishedInfo$Metrics:Galvorio.Torrelio.Network.Httpclient.RequestFinishedInfo/Metrics",
					"com/galvorio/torrelio/network/httpclient/RequestFinishedInfo$MetricsTime:Galvorio.Torrelio.Network.Httpclient.RequestFinishedInfo/MetricsTime",
					"com/galvorio/torrelio/network/httpclient/Response:Galvorio.Torrelio.Network.Httpclient.Response",
					"com/galvorio/torrelio/network/httpclient/Response$Builder:Galvorio.Torrelio.Network.Httpclient.Response/Builder",
					"com/galvorio/torrelio/network/httpclient/ResponseBody:Galvorio.Torrelio.Network.Httpclient.ResponseBody",
					"com/galvorio/torrelio/network/httpclient/Submit:Galvorio.Torrelio.Network.Httpclient.Submit",
					"com/galvorio/torrelio/network/httpclient/Submit$Factory:Galvorio.Torrelio.Network.Httpclient.Submit/Factory",
				};
			}
			return Lookup (package_com_galvorio_torrelio_network_httpclient_mappings, klass);
		}

		/// <summary>
		/// Single-entry table; a lookup for any other class in httpclient/internal returns null.
		/// </summary>
		static Type lookup_com_galvorio_torrelio_network_httpclient_internal_package (string klass)
		{
			if (package_com_galvorio_torrelio_network_httpclient_internal_mappings == null) {
				package_com_galvorio_torrelio_network_httpclient_internal_mappings = new string [] {
					"com/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder:Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder",
				};
			}
			return Lookup (package_com_galvorio_torrelio_network_httpclient_internal_mappings, klass);
		}

		/// <summary>
		/// Serves httpclient/websocket, which is registered as its own package, so its two classes
		/// are not in the httpclient table above.
		/// </summary>
		static Type lookup_com_galvorio_torrelio_network_httpclient_websocket_package (string klass)
		{
			if (package_com_galvorio_torrelio_network_httpclient_websocket_mappings == null) {
				package_com_galvorio_torrelio_network_httpclient_websocket_mappings = new string [] {
					"com/galvorio/torrelio/network/httpclient/websocket/WebSocket:Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket",
					"com/galvorio/torrelio/network/httpclient/websocket/WebSocketListener:Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocketListener",
				};
			}
			return Lookup (package_com_galvorio_torrelio_network_httpclient_websocket_mappings, klass);
		}

		/// <summary>
		/// Serves netdiag/qoe, which holds one class, QoeMetrics.
		/// </summary>
		static Type lookup_com_galvorio_torrelio_network_netdiag_qoe_package (string klass)
		{
			if (package_com_galvorio_torrelio_network_netdiag_qoe_mappings == null) {
				package_com_galvorio_torrelio_network_netdiag_qoe_mappings = new string [] {
					"com/galvorio/torrelio/network/netdiag/qoe/QoeMetrics:Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics",
				};
			}
			return Lookup (package_com_galvorio_torrelio_network_netdiag_qoe_mappings, klass);
		}

		/// <summary>
		/// In the restclient table, each Factory and the Builder are nested classes and carry the
		/// '$' to '/' rewrite.
		/// </summary>
		static Type lookup_com_galvorio_torrelio_network_restclient_package (string klass)
		{
			if (package_com_galvorio_torrelio_network_restclient_mappings == null) {
				package_com_galvorio_torrelio_network_restclient_mappings = new string [] {
					"com/galvorio/torrelio/network/restclient/Converter:Galvorio.Torrelio.Network.Restclient.Converter",
					"com/galvorio/torrelio/network/restclient/Converter$Factory:Galvorio.Torrelio.Network.Restclient.Converter/Factory",
					"com/galvorio/torrelio/network/restclient/RestClient:Galvorio.Torrelio.Network.Restclient.RestClient",
					"com/galvorio/torrelio/network/restclient/RestClient$Builder:Galvorio.Torrelio.Network.Restclient.RestClient/Builder",
					"com/galvorio/torrelio/network/restclient/SubmitAdapter:Galvorio.Torrelio.Network.Restclient.SubmitAdapter",
					"com/galvorio/torrelio/network/restclient/SubmitAdapter$Factory:Galvorio.Torrelio.Network.Restclient.SubmitAdapter/Factory",
				};
			}
			return Lookup (package_com_galvorio_torrelio_network_restclient_mappings, klass);
		}

		/// <summary>
		/// Same single-entry shape as the httpclient internal lookup, here for restclient/internal.
		/// </summary>
		static Type lookup_com_galvorio_torrelio_network_restclient_internal_package (string klass)
		{
			if (package_com_galvorio_torrelio_network_restclient_internal_mappings == null) {
				package_com_galvorio_torrelio_network_restclient_internal_mappings = new string [] {
					"com/galvorio/torrelio/network/restclient/internal/IRestClientBuilder:Galvorio.Torrelio.Network.Restclient.Internal.IRestClientBuilder",
				};
			}
			return Lookup (package_com_galvorio_torrelio_network_restclient_internal_mappings, klass);
		}
	}
}
