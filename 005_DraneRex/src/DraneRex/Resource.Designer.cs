#pragma warning disable 1591

namespace DraneRex
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "0.0.0.0")]
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		private Resource()
		{
		}
	}
}
#pragma warning restore 1591
