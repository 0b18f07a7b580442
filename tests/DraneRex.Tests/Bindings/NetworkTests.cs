using System.Collections.Generic;
using System.Linq;
using Galvorio.Torrelio.Network;
using Galvorio.Torrelio.Network.Httpclient;
using Galvorio.Torrelio.Network.Inner.Api;
using Java.Interop.StandIn;
using Xunit;

namespace DraneRex.Tests.Bindings {
	public class NetworkTests {
		sealed class InitCallback : NetworkKit.Callback {
			public bool? Result;
			public override void OnResult (bool p0) => Result = p0;
		}

		[Fact]
		public void NetworkKitInitCallsBackAndHandsOutItsInstance ()
		{
			var callback = new InitCallback ();
			// With no context the init still reports success through the callback.
			NetworkKit.Init (null, callback);

			Assert.True (callback.Result);
			// Every read of Instance gives the same object.
			Assert.Same (NetworkKit.Instance, NetworkKit.Instance);
			// Options go in as JSON; a numeric option reads back as the string "2".
			NetworkKit.Instance!.SetOptions ("{\"core_retry_time\": 2}");
			Assert.Equal ("2", NetworkKit.Instance.GetOption ("core_retry_time"));
		}

		sealed class ResponseCallback : Callback {
			public int? Code;
			public override void OnFailure (Submit p0, Java.Lang.Throwable p1) { }
			/// <summary>
			/// Only a response is recorded; failures are ignored.
			/// </summary>
			public override void OnResponse (Submit p0, Response p1) => Code = p1.Code;
		}

		[Fact]
		public void JavaDeliversAResponseToAManagedCallback ()
		{
			var callback = new ResponseCallback ();
			var response = JavaVM.NewObject ("com/galvorio/torrelio/network/httpclient/Response");
			// The Java field set here is what the managed Code property reads.
			JavaVM.SetField (response, "Code", 404);

			JavaVM.CallMethod (JavaVM.Get (callback.Handle)!, "onResponse",
				"(Lcom/galvorio/torrelio/network/httpclient/Submit;Lcom/galvorio/torrelio/network/httpclient/Response;)V", null, response);

			Assert.Equal (404, callback.Code);
		}

		sealed class Policy : PolicyNetworkService {
			public override string? ServiceName => "policy";
			public override string? ServiceType => "policy";
			public override string? Version => "1";
			public override void OnCreate (Android.Content.Context? p0, Android.OS.Bundle? p1) { }
			public override void OnDestroy (Android.Content.Context? p0) { }
			public override void BeginRequest (RequestContext? p0) { }
			public override void EndRequest (RequestContext? p0) { }
			/// <summary>
			/// Joins with a dot: ("dns", "ttl") gives "dns.ttl".
			/// </summary>
			public override string? GetValue (string? p0, string? p1) => p0 + "." + p1;
			public override IDictionary<string, string>? GetValues (string? p0, params string?[]? p1)
				=> p1!.ToDictionary (k => k!, k => GetValue (p0, k)!);
		}

		[Fact]
		public void InnerImplKeepsPolicyExecutorThatJavaConsults ()
		{
			var impl = NetworkKitInnerImpl.Instance!;
			var policy = new Policy ();

			// Init hands back the same instance it was called on.
			Assert.Same (impl, impl.Init (null, "app", null));
			impl.SetPolicyExecutor (policy);

			// The executor is found by its ServiceName, "policy".
			Assert.Same (policy, impl.GetPolicyNetworkService ("policy"));
			var java = JavaVM.Get (policy.Handle)!;
			Assert.Equal ("dns.ttl", JavaVM.CallMethod (java, "getValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "dns", "ttl"));
			// A Java string array goes in; the Java map comes back with a dictionary as its Value.
			var map = (JavaInstance) JavaVM.CallMethod (java, "getValues", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/util/Map;", "dns", new [] { "ttl", "host" })!;
			Assert.Equal (new Dictionary<object, object?> { ["ttl"] = "dns.ttl", ["host"] = "dns.host" }, map.Value);
			Assert.Equal ("policy", JavaVM.CallMethod (java, "getServiceName", "()Ljava/lang/String;"));
		}
	}
}
