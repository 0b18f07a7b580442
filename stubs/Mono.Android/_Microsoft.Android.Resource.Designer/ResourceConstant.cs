// Stand-in for _Microsoft.Android.Resource.Designer (the build's generated resource designer; the bindings only import the namespace).
namespace _Microsoft.Android.Resource.Designer {
	public partial class ResourceConstant {
	}
}
