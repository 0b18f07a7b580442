using Android.Runtime;

namespace Galvorio.Torrelio.Network.Restclient.Anno {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient.anno']/annotation[@name='OnlyConnect']"
	[Register ("com/galvorio/torrelio/network/restclient/anno/OnlyConnect", "", "Galvorio.Torrelio.Network.Restclient.Anno.IOnlyConnectInvoker")]
	public partial interface IOnlyConnect : global::Java.Lang.Annotation.IAnnotation {
	}
}
