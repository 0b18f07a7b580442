// Stand-in for Android.Runtime.GeneratedEnumAttribute.
using System;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public partial class GeneratedEnumAttribute : Attribute {
	}
}
