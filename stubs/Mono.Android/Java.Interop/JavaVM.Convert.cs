// Stand-in Java VM: conversions between handles, Java-side values and managed values (see JavaVM.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop.StandIn {
	public static partial class JavaVM {
		static readonly Dictionary<Type, string> boxes = new () {
			[typeof (bool)] = "java/lang/Boolean", [typeof (sbyte)] = "java/lang/Byte", [typeof (byte)] = "java/lang/Byte",
			[typeof (char)] = "java/lang/Character", [typeof (short)] = "java/lang/Short", [typeof (int)] = "java/lang/Integer",
			[typeof (long)] = "java/lang/Long", [typeof (float)] = "java/lang/Float", [typeof (double)] = "java/lang/Double",
		};

		public static nint ToHandle (object? javaValue)
		{
			switch (javaValue) {
			case null:
				return 0;
			case JavaInstance i:
				objects.TryAdd (i.Handle, i);
				return i.Handle;
			case string s:
				return Create ("java/lang/String", s).Handle;
			case Array a:
				return Create (ArrayClass (a.GetType ().GetElementType ()!), a).Handle;
			case Enum e:
				return ToHandle (ToJava (e));
			}
			if (boxes.TryGetValue (javaValue.GetType (), out var box))
				return Create (box, javaValue).Handle;
			return ToJava (javaValue) is JavaInstance j ? j.Handle : throw new ArgumentException ("Not a Java value: " + javaValue.GetType ());
		}

		static string ArrayClass (Type e)
			=> e == typeof (string) ? "[Ljava/lang/String;" : e.IsPrimitive ? "[" + Sig (e) : "[Ljava/lang/Object;";

		static char Sig (Type t) => Type.GetTypeCode (t) switch {
			TypeCode.Boolean => 'Z', TypeCode.SByte or TypeCode.Byte => 'B', TypeCode.Char => 'C', TypeCode.Int16 => 'S',
			TypeCode.Int32 => 'I', TypeCode.Int64 => 'J', TypeCode.Single => 'F', TypeCode.Double => 'D', _ => 'L',
		};

		internal static object? FromHandle (nint handle)
		{
			var i = Get (handle);
			if (i == null)
				return null;
			return i.ClassName == "java/lang/String" || i.ClassName [0] == '[' || boxes.ContainsValue (i.ClassName) ? i.Value : i;
		}

		// managed value -> Java-side value
		internal static object? ToJava (object? m)
		{
			switch (m) {
			case null:
			case string:
			case JavaInstance:
				return m;
			case JniObjectReference r:
				return FromHandle (r.Handle);
			case IJavaObject o:
				return FromHandle (o.Handle);
			case IJavaPeerable p:
				return FromHandle (p.PeerReference.Handle);
			case Enum e:
				return Convert.ChangeType (e, Enum.GetUnderlyingType (e.GetType ()));
			case Array a: {
				var et = a.GetType ().GetElementType ()!;
				if (et.IsPrimitive || et == typeof (string))
					return a.Clone ();
				var r = new JavaInstance? [a.Length];
				for (int k = 0; k < r.Length; k++)
					r [k] = (JavaInstance?) Get (ToHandle (ToJava (a.GetValue (k))));
				return r;
			}
			case IDictionary d: {
				var r = new Dictionary<object, object?> ();
				foreach (DictionaryEntry e in d)
					r [ToJava (e.Key)!] = ToJava (e.Value);
				return Create ("java/util/HashMap", r);
			}
			case IEnumerable e: {
				var r = new List<object?> ();
				foreach (var x in e)
					r.Add (ToJava (x));
				return Create ("java/util/ArrayList", r);
			}
			case Stream s:
				return Create (s.CanRead ? "java/io/InputStream" : "java/io/OutputStream", s);
			}
			return m;
		}

		// Java-side value -> managed value of type t
		internal static object? ToManaged (object? v, Type t)
		{
			if (t == typeof (void))
				return null;
			if (t == typeof (JniObjectReference))
				return new JniObjectReference (ToHandle (v));
			if (t == typeof (nint))
				return ToHandle (v);
			if (t.IsByRef)
				t = t.GetElementType ()!;
			if (v is JavaInstance j) {
				if (t.IsInstanceOfType (j))
					return j;
				if (typeof (IJavaObject).IsAssignableFrom (t) || t == typeof (object))
					return PeerOf (j, t == typeof (object) ? typeof (Java.Lang.Object) : t);
				v = j.Value;
			}
			if (v == null)
				return t.IsValueType ? Activator.CreateInstance (t) : null;
			if (t.IsArray && v is Array a) {
				var et = t.GetElementType ()!;
				var r = Array.CreateInstance (et, a.Length);
				for (int k = 0; k < a.Length; k++)
					r.SetValue (ToManaged (a.GetValue (k), et), k);
				return r;
			}
			if (v is IDictionary d && t.IsGenericType && t.GetGenericArguments () is { Length: 2 } kv) {
				var r = (IDictionary) Activator.CreateInstance (typeof (Dictionary<,>).MakeGenericType (kv))!;
				foreach (DictionaryEntry e in d)
					r [ToManaged (e.Key, kv [0])!] = ToManaged (e.Value, kv [1]);
				return r;
			}
			if (v is IList l && t != typeof (object) && (t.IsGenericType || t.IsAssignableFrom (typeof (List<object>)))) {
				var et = t.IsGenericType ? t.GetGenericArguments () [0] : typeof (object);
				var r = (IList) Activator.CreateInstance (typeof (List<>).MakeGenericType (et))!;
				foreach (var e in l)
					r.Add (ToManaged (e, et));
				return r;
			}
			if (t.IsInstanceOfType (v))
				return v;
			if (typeof (IJavaObject).IsAssignableFrom (t))
				return PeerOf (Get (ToHandle (v))!, t);
			if (t.IsEnum)
				return Enum.ToObject (t, ToManaged (v, Enum.GetUnderlyingType (t))!);
			if (t.IsPrimitive && v is IConvertible)
				return Primitive (v, t);
			throw new InvalidCastException ($"Cannot convert {v.GetType ()} to {t}.");
		}

		static object Primitive (object v, Type t)
		{
			if (t == typeof (bool))
				return v is bool b ? b : Convert.ToInt64 (v) != 0;
			if (t == typeof (float) || t == typeof (double)) {
				double d = v is char c ? c : v is bool z ? (z ? 1 : 0) : Convert.ToDouble (v);
				return t == typeof (float) ? (float) d : d;
			}
			long l = v switch { bool z => z ? 1 : 0, char c => c, float or double => (long) Convert.ToDouble (v), ulong u => (long) u, _ => Convert.ToInt64 (v) };
			return Type.GetTypeCode (t) switch {
				TypeCode.SByte => (sbyte) l, TypeCode.Byte => (byte) l, TypeCode.Char => (char) l, TypeCode.Int16 => (short) l,
				TypeCode.UInt16 => (ushort) l, TypeCode.Int32 => (int) l, TypeCode.UInt32 => (uint) l, TypeCode.UInt64 => (ulong) l,
				_ => Convert.ChangeType (l, t),
			};
		}

		// the managed peer of i as a t: the recorded peer, else a new wrapper of the best registered type
		internal static IJavaObject? PeerOf (JavaInstance? i, Type t)
		{
			if (i == null)
				return null;
			if (i.Peer is IJavaObject p && t.IsInstanceOfType (p))
				return p;
			var w = ManagedType (i.ClassName, x => t.IsAssignableFrom (x) && Wrapper (x) != null) is Type found ? Wrapper (found)! : Wrapper (t)
				?? throw new InvalidCastException ($"No managed type for {i.ClassName} as {t}.");
			try {
				return (IJavaObject) Activator.CreateInstance (w, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new object [] { i.Handle, JniHandleOwnership.DoNotTransfer }, null)!;
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		static Type? Wrapper (Type t)
			=> !t.IsAbstract && !t.ContainsGenericParameters ? t : t.Assembly.GetType (t.FullName + "Invoker");

		// arguments of a JNI signature, read from a JniArgumentValue array
		internal static unsafe object?[] Args (string signature, JniArgumentValue* p)
		{
			var r = new List<object?> ();
			for (int i = signature.IndexOf ('(') + 1; signature [i] != ')'; i++) {
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				var v = p [r.Count];
				r.Add (start != i || signature [i] == 'L' ? FromHandle (v.l) : signature [i] switch {
					'Z' => v.z, 'B' => v.b, 'C' => v.c, 'S' => v.s, 'I' => v.i, 'J' => v.j, 'F' => v.f, 'D' => (object) v.d, _ => null,
				});
			}
			return r.ToArray ();
		}

		internal static Type ReturnType (string signature) => signature [signature.IndexOf (')') + 1] switch {
			'V' => typeof (void), 'Z' => typeof (bool), 'B' => typeof (sbyte), 'C' => typeof (char), 'S' => typeof (short),
			'I' => typeof (int), 'J' => typeof (long), 'F' => typeof (float), 'D' => typeof (double), _ => typeof (object),
		};
	}
}
