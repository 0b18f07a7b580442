using Android.Runtime;
using Java.Interop;

namespace Com.Pelrodex.Hdms.Configuration {
	/// <summary>
	/// Interface with no members bound. It only types Java objects of this interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/pelrodex/hdms/configuration/TimeZoneConstant", DoNotGenerateAcw=true)]
	public interface ITimeZoneConstant : IJavaObject, IJavaPeerable {
	}
}
