// Stand-in: one object of the in-process Java VM (see JavaVM.cs for the conventions).
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Java.Interop.StandIn {
	public sealed partial class JavaInstance {
		internal JavaInstance (nint handle, string className, object? value)
		{
			Handle = handle;
			ClassName = className;
			Value = value;
		}

		public nint Handle { get; }
		public string ClassName { get; }
		public IDictionary<string, object?> Fields { get; } = new ConcurrentDictionary<string, object?> ();
		public object? Value { get; set; }
		public object? Peer { get; internal set; }
		internal bool ManagedCreated;

		public override string ToString () => ClassName + "@" + Handle.ToString ("x");
	}
}
