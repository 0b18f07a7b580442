// Stand-in for the Java VM under Mono.Android: a small in-process VM that the bindings' JNI calls reach.
//
// Conventions
// - A handle (nint) indexes a table of JavaInstance objects; handle 0 is null. Local/global refs are the
//   same handle; DeleteLocalRef only drops peer-less String and array instances.
// - Java-side values (stand-in arguments, results, Fields, list/map elements): object references are
//   JavaInstance (null for null), except java/lang/String = .NET string, arrays = .NET arrays (primitive
//   arrays byte[]/int[]/bool[]/..., String[] = string[], other arrays JavaInstance?[]), and boxes
//   (java/lang/Integer, Boolean, ...) = boxed .NET primitives. Primitives are boxed: Z bool, B sbyte, C char,
//   S short, I int, J long, F float, D double.
// - java/util/ArrayList and java/util/HashMap instances keep a List<object?> / Dictionary<object, object?> of
//   Java-side values in Value; java/io/InputStream and OutputStream instances keep a .NET Stream in Value.
// - Members are named as the bindings encode them: name plus JNI signature, e.g. "open" + "(I)Z".
// - Dispatch of a call: from managed code (JniPeerMembers, JNIEnv.Call*) to the stand-in JavaClass
//   registered for the instance's class, walking registered superclasses (then java/lang/Object), then the
//   binding's declaring class; no stand-in answers: setX(v)/getX()/isX() round-trip through Fields["X"],
//   anything else returns null (the return type's default). JavaVM.CallMethod (the Java side calling) first
//   tries the managed peer of an instance created from managed code, through its [Register] connector.
// - Managed peers: Java.Lang.Object.GetObject<T> returns the recorded peer, else wraps the handle in the
//   [Register]ed type of the instance's class chain that is a T, else in T (or T's "...Invoker").
// - JNIEnv.IsInstanceOf: true along the class chain; for a peer made in managed code, by its managed type;
//   for any other instance, also for every class that has no stand-in (interfaces need no declaration).
// - Construction runs Construct of the first registered stand-in in the class chain (for a managed subclass
//   with its own [Register] name: then in the binding's chain). A stand-in may throw a Java.Lang.Throwable.
// - Fields: instance fields in JavaInstance.Fields by field name; static fields in GetClass(name).Fields.
// - Stand-in classes: subclass JavaClass, mark it [JavaClass("pkg/Name", "pkg/Super")] (found in every loaded
//   assembly that references Mono.Android) or call Register. Explicit registration wins.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Runtime;

namespace Java.Interop.StandIn {
	public static partial class JavaVM {
		static readonly ConcurrentDictionary<nint, JavaInstance> objects = new ();
		static readonly ConcurrentDictionary<string, (JavaClass Class, string? Super)> classes = new ();
		static readonly ConcurrentDictionary<string, JavaInstance> classObjects = new ();
		static readonly ConcurrentDictionary<string, List<Type>> managedTypes = new ();
		static readonly HashSet<Assembly> scanned = new ();
		static long next = 0x1000;
		static volatile bool dirty = true;

		static JavaVM ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (_, _) => dirty = true;
		}

		public static void Register (string jniClassName, JavaClass cls, string? superClass = null)
		{
			Scan ();
			classes [jniClassName] = (cls, superClass);
		}

		public static JavaInstance NewObject (string className, string signature = "()V", params object?[] args)
			=> New (className, signature, args, false);

		public static JavaInstance? Get (nint handle)
			=> handle != 0 && objects.TryGetValue (handle, out var i) ? i : null;

		public static JavaInstance GetClass (string className)
			=> classObjects.GetOrAdd (className, n => Create ("java/lang/Class", n));

		public static object? CallMethod (JavaInstance target, string name, string signature, params object?[] args)
		{
			if (target.ManagedCreated && target.Peer != null && TryCallPeer (target, name, signature, args, out var r))
				return r;
			return Dispatch (null, target, name, signature, args);
		}

		public static object? CallStatic (string className, string name, string signature, params object?[] args)
			=> Dispatch (className, null, name, signature, args);

		public static object? GetField (JavaInstance target, string name)
			=> target.Fields.TryGetValue (name, out var v) ? v : null;

		public static void SetField (JavaInstance target, string name, object? value)
			=> target.Fields [name] = value;

		internal static JavaInstance Create (string className, object? value = null)
		{
			var i = new JavaInstance ((nint) Interlocked.Increment (ref next), className, value);
			objects [i.Handle] = i;
			return i;
		}

		internal static JavaInstance New (string className, string signature, object?[] args, bool managed, string? declaring = null)
		{
			Scan ();
			var i = Create (className);
			i.ManagedCreated = managed;
			foreach (var c in Chain (className).Concat (Chain (declaring)))
				if (classes.TryGetValue (c, out var e)) {
					e.Class.Construct (i, signature, args);
					break;
				}
			return i;
		}

		internal static void Drop (nint handle)
		{
			if (Get (handle) is { Peer: null } i && (i.ClassName == "java/lang/String" || i.ClassName [0] == '['))
				objects.TryRemove (handle, out _);
		}

		internal static IEnumerable<string> Chain (string? cls)
		{
			for (int n = 0; cls != null && n < 64; n++) {
				yield return cls;
				cls = classes.TryGetValue (cls, out var e) && e.Super != null ? e.Super : cls != "java/lang/Object" ? "java/lang/Object" : null;
			}
		}

		internal static object? Dispatch (string? declaring, JavaInstance? self, string name, string signature, object?[] args)
		{
			Scan ();
			foreach (var start in new [] { self?.ClassName, declaring }.Distinct ())
				foreach (var c in Chain (start))
					if (classes.TryGetValue (c, out var e) && e.Class.TryInvoke (self, name, signature, args, out var r))
						return r;
			return Default (self ?? GetClass (declaring!), name, signature, args);
		}

		static object? Default (JavaInstance bag, string name, string signature, object?[] args)
		{
			bool isVoid = signature.EndsWith (")V");
			if (name.Length > 3 && name.StartsWith ("set") && args.Length == 1 && isVoid) {
				bag.Fields [name.Substring (3)] = args [0];
				return null;
			}
			string? key = args.Length != 0 || isVoid ? null
				: name.Length > 3 && name.StartsWith ("get") ? name.Substring (3)
				: name.Length > 2 && name.StartsWith ("is") ? name.Substring (2) : null;
			return key != null && bag.Fields.TryGetValue (key, out var v) ? v : null;
		}

		internal static bool IsInstanceOf (JavaInstance i, string cls)
		{
			Scan ();
			if (Chain (i.ClassName).Contains (cls))
				return true;
			if (i.ManagedCreated && i.Peer != null)
				return managedTypes.TryGetValue (cls, out var ts) && ts.Any (t => t.IsInstanceOfType (i.Peer));
			return !classes.ContainsKey (cls);
		}

		internal static Type? ManagedType (string cls, Func<Type, bool> match)
		{
			Scan ();
			foreach (var c in Chain (cls))
				if (managedTypes.TryGetValue (c, out var ts) && ts.FirstOrDefault (match) is Type t)
					return t;
			return null;
		}

		static void Scan ()
		{
			lock (scanned) {
				if (!dirty)
					return;
				dirty = false;
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (a.IsDynamic || !scanned.Add (a) || (a != typeof (JavaVM).Assembly && !a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android")))
						continue;
					Type? [] types;
					try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types; }
					foreach (var t in types) {
						if (t == null)
							continue;
						if (t.IsSubclassOf (typeof (JavaClass)) && !t.IsAbstract)
							foreach (var j in t.GetCustomAttributes<JavaClassAttribute> (false))
								classes.TryAdd (j.JniName, ((JavaClass) Activator.CreateInstance (t, true)!, j.Super));
						if (t.GetCustomAttribute<RegisterAttribute> (false) is { } r)
							managedTypes.GetOrAdd (r.Name, _ => new ()).Add (t);
					}
				}
			}
		}
	}
}
