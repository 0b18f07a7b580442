/*
 * Declares an internal SupportedOSPlatformAttribute for platform annotations; it takes a platform
 * name and stores nothing.
 */
namespace System.Runtime.Versioning {

	/// <summary>
	/// Because it is conditional on NEVER, uses of this attribute are left out unless that symbol
	/// is defined.
	/// </summary>
	[global::System.Diagnostics.Conditional ("NEVER")]
	[global::System.AttributeUsage (
		global::System.AttributeTargets.Assembly |
		global::System.AttributeTargets.Module |
		global::System.AttributeTargets.Class |
		global::System.AttributeTargets.Struct |
		global::System.AttributeTargets.Constructor |
		global::System.AttributeTargets.Method |
		global::System.AttributeTargets.Property |
		global::System.AttributeTargets.Event,
		AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : global::System.Attribute {

		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
