// Stand-in for Xamarin.Forms' Android system resources: the Device.Styles the platform defines.
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android {
	internal sealed partial class ResourcesProvider : ISystemResourcesProvider {
		/// <summary>
		/// Fixed sizes here, unlike Xamarin.Forms, which reads Android text appearances.
		/// </summary>
		public IResourceDictionary GetSystemResources ()
		{
			var d = new ResourceDictionary ();
			foreach (var (key, size) in new [] { (Device.Styles.TitleStyleKey, 24d), (Device.Styles.SubtitleStyleKey, 16d), (Device.Styles.BodyStyleKey, 14d),
				(Device.Styles.CaptionStyleKey, 12d), (Device.Styles.ListItemTextStyleKey, 16d), (Device.Styles.ListItemDetailTextStyleKey, 14d) })
				d [key] = new Style (typeof (Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = size } } };
			return d;
		}
	}
}
