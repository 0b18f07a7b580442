using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Inner.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/interface[@name='NetworkReceiver']"
	[Register ("com/galvorio/torrelio/network/inner/api/NetworkReceiver", "", "Galvorio.Torrelio.Network.Inner.Api.INetworkReceiverInvoker")]
	public partial interface INetworkReceiver : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Java calls onReceiveMsg with a Context and an Intent. Either one may arrive as null, so
		/// implementations must check both before using them.
		/// </summary>
		[Register ("onReceiveMsg", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceiveMsg_Landroid_content_Context_Landroid_content_Intent_Handler:Galvorio.Torrelio.Network.Inner.Api.INetworkReceiverInvoker, Galvorio.Torrelio.NetworkEmbedded")]
		void OnReceiveMsg (global::Android.Content.Context? p0, global::Android.Content.Intent? p1);
	}
}
