// Stand-in for the network kit's Java side (bindings Galvorio.Torrelio.Network and .NetworkEmbedded): NetworkKit
// (init calls the callback back, keeps JSON options and QUIC hints), NetworkKitInnerImpl (keeps the policy executor,
// handed out under its service name, and the protocol stack manager), DefaultNetworkKitProvider and IHttpClientBuilder
// (the builder keeps each setting; build hands them to the HttpClient).
using System.Collections.Generic;
using System.Text.Json;

namespace Java.Interop.StandIn {
	[JavaClass ("com/galvorio/torrelio/network/NetworkKit")]
	[JavaClass ("com/galvorio/torrelio/network/inner/api/NetworkKitInnerImpl")]
	[JavaClass ("com/galvorio/torrelio/network/httpclient/DefaultNetworkKitProvider")]
	[JavaClass ("com/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder")]
	public sealed partial class NetworkJava : JavaClass {
		const string Builder = "com/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder";

		static JavaInstance Single (string cls)
		{
			var fields = JavaVM.GetClass (cls).Fields;
			lock (fields)
				return (JavaInstance) (fields.TryGetValue ("instance", out var i) ? i! : fields ["instance"] = JavaVM.NewObject (cls));
		}

		static Dictionary<string, string> Options (JavaInstance kit)
			=> (Dictionary<string, string>) (kit.Fields.TryGetValue ("kitOptions", out var o) ? o! : kit.Fields ["kitOptions"] = new Dictionary<string, string> ());

		public override bool TryInvoke (JavaInstance? self, string name, string signature, object?[] args, out object? result)
		{
			result = null;
			var ret = signature.Substring (signature.IndexOf (')') + 1);
			if (self == null) {
				if (name == "getInstance")
					result = Single (ret.Substring (1, ret.Length - 2));
				else if (name == "init") {
					Single ("com/galvorio/torrelio/network/NetworkKit");
					if (args [1] is JavaInstance callback)
						JavaVM.CallMethod (callback, "onResult", "(Z)V", true);
				} else
					return false;
				return true;
			}
			switch (name) {
			case "init":
				result = self;
				break;
			case "setPolicyExecutor":
				self.Fields ["policyExecutor"] = args [0];
				break;
			case "getPolicyNetworkService":
				if (JavaVM.GetField (self, "policyExecutor") is JavaInstance policy && Equals (JavaVM.CallMethod (policy, "getServiceName", "()Ljava/lang/String;"), args [0]))
					result = policy;
				break;
			case "setProtocolStackManager":
				self.Fields ["protocolStackManager"] = args [0];
				break;
			case "setOptions":
				foreach (var p in JsonDocument.Parse ((string) args [0]!).RootElement.EnumerateObject ())
					Options (self) [p.Name] = p.Value.ToString ();
				break;
			case "getOption":
				result = Options (self).GetValueOrDefault ((string) args [0]!);
				break;
			case "addQuicHint":
				self.Fields ["quicHints"] = args [1];
				break;
			case "createHttpClientBuilder":
				result = JavaVM.NewObject (Builder);
				break;
			case "build":
				var client = JavaVM.NewObject ("com/galvorio/torrelio/network/httpclient/HttpClient");
				foreach (var f in self.Fields)
					client.Fields [f.Key] = f.Value;
				result = client;
				break;
			default:
				if (ret != "L" + Builder + ";")
					return false;
				self.Fields [name] = args.Length == 1 ? args [0] : args;
				result = self;
				break;
			}
			return true;
		}
	}
}
