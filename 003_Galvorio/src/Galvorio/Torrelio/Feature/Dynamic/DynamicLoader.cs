using Android.Runtime;

namespace Galvorio.Torrelio.Feature.Dynamic
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='IDynamicLoader']"
    [global::Android.Runtime.Register ("com/galvorio/torrelio/feature/dynamic/IDynamicLoader", DoNotGenerateAcw=true)]
    public abstract class DynamicLoader : global::Java.Lang.Object
    {
        /// <summary>
        /// The internal constructor means only code in this assembly can derive from this type.
        /// </summary>
        internal DynamicLoader ()
        {
        }
    }
}
