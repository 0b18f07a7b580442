using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop.StandIn;
using Xunit;

namespace DraneRex.Tests.Bindings {
	public class ConnectorTests {
		/// <summary>
		/// DeclaredOnly checks each method once, on the type that declares it.
		/// </summary>
		const BindingFlags Declared = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

		// As the runtime registers a Java class's native methods: "Handler[:Type, Assembly]" names a static method of the
		// declaring type (or its bases) or of the named type, whose delegate takes jnienv, this and the JNI arguments;
		// an interface's connector names its invoker type.
		[Fact]
		public void EveryRegisterConnectorOfTheBindingsResolves ()
		{
			var missing = new List<string> ();
			foreach (var a in new [] { "Galvorio.Torrelio.NetworkEmbedded", "Galvorio.Torrelio.Network", "Galvorio.Torrelio.DynamicApi", "Galvorio.Torrelio.Scan" }.Select (Assembly.Load))
				foreach (var t in a.GetTypes ()) {
					// A type's connector names its invoker, which must be found in the same
					// assembly.
					if (t.GetCustomAttribute<RegisterAttribute> (false) is { Connector: { Length: > 0 } invoker } && a.GetType (invoker) == null)
						missing.Add ($"{t}: {invoker}");
					foreach (var m in t.GetMethods (Declared))
						if (m.GetCustomAttribute<RegisterAttribute> (false) is { Connector: { Length: > 0 } c, Signature: { } sig } r && !Resolves (t, c, sig))
							missing.Add ($"{t}.{m.Name}: {r.Name}{sig} -> {c}");
				}
			// Every unresolved connector is listed in one failure message.
			Assert.True (missing.Count == 0, string.Join ("\n", missing));

			var contact = new Contact ();
			// A Java call through the registered native method must reach the managed override
			// exactly once.
			JavaVM.CallMethod (JavaVM.Get (contact.Handle)!, "getPeopleName", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$PeopleName;");
			Assert.Equal (1, contact.Asked);
		}

		sealed class Contact : Galvorio.Torrelio.Ml.Scan.TorrelioScan.ContactDetail {
			public int Asked;
			/// <summary>
			/// Only the call count matters; the returned value is never used.
			/// </summary>
			public override Galvorio.Torrelio.Ml.Scan.TorrelioScan.PeopleName PeopleName { get { Asked++; return null!; } }
		}

		static bool Resolves (Type declaring, string connector, string signature)
		{
			// Split at the first colon only: "Handler" or "Handler:Type, Assembly"; an unknown
			// type name gives null and so false.
			var parts = connector.Split (':', 2);
			// The handler may be declared on a base type, so the search walks up the bases.
			for (var t = parts.Length > 1 ? Type.GetType (parts [1]) : declaring; t != null; t = t.BaseType)
				if (t.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes) is { } h)
					return h.Invoke (null, null) is Delegate d && d.Method.GetParameters ().Length == 2 + JniArgs (signature);
			return false;
		}

		static int JniArgs (string signature)
		{
			int n = 0;
			// Starts after '('; each pass counts one argument, skipping '[' prefixes and jumping
			// to ';' for object types, e.g. "([Ljava/lang/String;I)Z" gives 2.
			for (int i = 1; signature [i] != ')'; i++, n++) {
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
			}
			return n;
		}
	}
}
