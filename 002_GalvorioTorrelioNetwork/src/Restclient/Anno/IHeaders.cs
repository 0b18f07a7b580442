using Android.Runtime;

namespace Galvorio.Torrelio.Network.Restclient.Anno {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient.anno']/annotation[@name='Headers']"
	[Register ("com/galvorio/torrelio/network/restclient/anno/Headers", "", "Galvorio.Torrelio.Network.Restclient.Anno.IHeadersInvoker")]
	public partial interface IHeaders : global::Java.Lang.Annotation.IAnnotation {
		/// <summary>
		/// The annotation element value() returns a Java String array. The name and signature here
		/// must match the annotation declaration exactly.
		/// </summary>
		[Register ("value", "()[Ljava/lang/String;", "GetValueHandler:Galvorio.Torrelio.Network.Restclient.Anno.IHeadersInvoker, Galvorio.Torrelio.Network")]
		string[]? Value ();
	}
}
