using Android.Runtime;

namespace Galvorio.Torrelio.Network.Restclient.Anno {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient.anno']/annotation[@name='NetworkParameters']"
	[Register ("com/galvorio/torrelio/network/restclient/anno/NetworkParameters", "", "Galvorio.Torrelio.Network.Restclient.Anno.INetworkParametersInvoker")]
	public partial interface INetworkParameters : global::Java.Lang.Annotation.IAnnotation {
	}
}
