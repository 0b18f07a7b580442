using System.Collections.Generic;
using System.Linq;
using Galvorio.Torrelio.Network;
using Galvorio.Torrelio.Network.Httpclient;
using Galvorio.Torrelio.Network.Httpclient.Internal;
using Galvorio.Torrelio.Network.Httpclient.Websocket;
using Galvorio.Torrelio.Network.Inner.Api;
using Java.Interop.StandIn;
using Xunit;

namespace DraneRex.Tests.Bindings {
	public class NetworkTests {
		sealed class InitCallback : NetworkKit.Callback {
			public bool? Result;
			public override void OnResult (bool p0) => Result = p0;
		}

		sealed class Policy : PolicyNetworkService {
			public override string? ServiceName => "policy";
			public override string? ServiceType => "policy";
			public override string? Version => "1";
			public override void OnCreate (Android.Content.Context? p0, Android.OS.Bundle? p1) { }
			public override void OnDestroy (Android.Content.Context? p0) { }
			public override void BeginRequest (RequestContext? p0) { }
			public override void EndRequest (RequestContext? p0) { }
			public override string? GetValue (string? p0, string? p1) => p0 + "." + p1;
			public override IDictionary<string, string>? GetValues (string? p0, params string?[]? p1)
				=> p1!.ToDictionary (k => k!, k => GetValue (p0, k)!);
		}

		sealed class Hosts : ProtocolStackManager {
			public override IList<string>? HostsInConnectionPool => new List<string> { "a.example" };
		}

		sealed class Listener : WebSocketListener {
			public string? Closed;
			public override void OnClosed (WebSocket? p0, int p1, string? p2) => Closed = p1 + " " + p2;
		}

		[Fact]
		public void NetworkKitInitCallsBackAndKeepsOptionsAndQuicHints ()
		{
			var callback = new InitCallback ();
			NetworkKit.Init (null, callback);
			var kit = NetworkKit.Instance!;

			kit.SetOptions ("{\"core_retry_time\": 2, \"core_proxy\": \"none\"}");
			kit.AddQuicHint (true, "a.example", "b.example");

			Assert.True (callback.Result);
			Assert.Same (kit, NetworkKit.Instance);
			Assert.Equal ("2", kit.GetOption ("core_retry_time"));
			Assert.Null (kit.GetOption ("core_missing"));
			Assert.Equal (new [] { "a.example", "b.example" }, JavaVM.Get (kit.Handle)!.Fields ["quicHints"]);
		}

		[Fact]
		public void WebSocketListenerReceivesJavaEvents ()
		{
			var listener = new Listener ();
			var socket = JavaVM.NewObject ("com/galvorio/torrelio/network/httpclient/websocket/WebSocket");

			JavaVM.CallMethod (JavaVM.Get (listener.Handle)!, "onClosed", "(Lcom/galvorio/torrelio/network/httpclient/websocket/WebSocket;ILjava/lang/String;)V", socket, 1000, "bye");

			Assert.Equal ("1000 bye", listener.Closed);
		}

		[Fact]
		public void DefaultProviderBuildsHttpClientWithTheBuilderSettings ()
		{
			var builder = new Galvorio.Torrelio.Network.Httpclient.DefaultNetworkKitProvider ().CreateHttpClientBuilder ()!;

			var client = builder.ConnectTimeout (3000)!.Cache ("/data/cache", 1L << 33)!.EnableQuic (true)!.Options ("{}")!.Build ();

			var java = JavaVM.Get (Assert.IsType<HttpClient> (client).Handle)!.Fields;
			Assert.Equal (3000, java ["connectTimeout"]);
			Assert.Equal (new object [] { "/data/cache", 1L << 33 }, java ["cache"]);
			Assert.Equal (true, java ["enableQuic"]);
			Assert.Equal ("{}", java ["options"]);
		}

		[Fact]
		public void InnerImplKeepsPolicyExecutorThatJavaConsults ()
		{
			var impl = NetworkKitInnerImpl.Instance!;
			var policy = new Policy ();
			var hosts = new Hosts ();

			Assert.Same (impl, impl.Init (null, "app", null));
			impl.SetPolicyExecutor (policy);
			impl.ProtocolStackManager = hosts;

			Assert.Same (policy, impl.GetPolicyNetworkService ("policy"));
			Assert.Same (hosts, impl.ProtocolStackManager);
			var java = JavaVM.Get (policy.Handle)!;
			Assert.Equal ("dns.ttl", JavaVM.CallMethod (java, "getValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "dns", "ttl"));
			var map = (JavaInstance) JavaVM.CallMethod (java, "getValues", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/util/Map;", "dns", new [] { "ttl", "host" })!;
			Assert.Equal (new Dictionary<object, object?> { ["ttl"] = "dns.ttl", ["host"] = "dns.host" }, map.Value);
			Assert.Equal ("policy", JavaVM.CallMethod (java, "getServiceName", "()Ljava/lang/String;"));
		}
	}
}
