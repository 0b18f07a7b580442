// Stand-in Java VM: the Java side calling a managed peer through its [Register] connector (see JavaVM.cs).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop.StandIn {
	public static partial class JavaVM {
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly ConcurrentDictionary<(Type, string), Delegate?> handlers = new ();

		static bool TryCallPeer (JavaInstance self, string name, string signature, object?[] args, out object? result)
		{
			result = null;
			var d = handlers.GetOrAdd ((self.Peer!.GetType (), name + signature), k => Handler (k.Item1, name, signature));
			if (d == null)
				return false;
			var ps = d.GetType ().GetMethod ("Invoke")!.GetParameters ();
			var a = new object? [ps.Length];
			a [0] = (nint) 0;
			a [1] = self.Handle;
			for (int k = 2; k < ps.Length; k++)
				a [k] = ToManaged (args [k - 2], ps [k].ParameterType);
			try {
				var r = d.DynamicInvoke (a);
				result = ReturnType (signature) == typeof (object) ? FromHandle ((nint) r!) : r;
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Throw (e.InnerException);
			}
			return true;
		}

		static Delegate? Handler (Type type, string name, string signature)
		{
			var types = new List<Type> ();
			for (var b = type; b != null; b = b.BaseType)
				types.Add (b);
			foreach (var t in types.Concat (type.GetInterfaces ()))
				foreach (var m in t.GetMethods (All | BindingFlags.Instance))
					if (m.GetCustomAttribute<RegisterAttribute> (false) is { Connector: { } c } r && r.Name == name && r.Signature == signature)
						return Connect (t, c);
			return null;
		}

		static Delegate? Connect (Type declaring, string connector)
		{
			var parts = connector.Split (':', 2);
			for (var t = parts.Length > 1 ? FindType (parts [1]) : declaring; t != null; t = t.BaseType)
				if (t.GetMethod (parts [0], All | BindingFlags.Static, Type.EmptyTypes) is { } m)
					return (Delegate?) m.Invoke (null, null);
			return null;
		}

		static Type? FindType (string name)
		{
			name = name.Replace ('/', '+');
			var full = name.Split (',') [0].Trim ();
			return Type.GetType (name, false) ?? AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (full)).FirstOrDefault (t => t != null);
		}
	}
}
