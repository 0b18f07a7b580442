// Stand-in: marks a JavaClass subclass as the stand-in of a Java class; registered on the VM's first use.
using System;

namespace Java.Interop.StandIn {
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class JavaClassAttribute : Attribute {
		public JavaClassAttribute (string jniName, string? super = null)
		{
			JniName = jniName;
			Super = super;
		}

		public string JniName { get; }
		public string? Super { get; }
	}
}
