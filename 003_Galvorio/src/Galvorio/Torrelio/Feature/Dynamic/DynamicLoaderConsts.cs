/*
 * Ties a Java interface name to an abstract class derived from DynamicLoader. The class is marked
 * obsolete with the error flag set, so any code that names it fails to build.
 */
using Android.Runtime;

namespace Galvorio.Torrelio.Feature.Dynamic
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='IDynamicLoader']"
    [global::Android.Runtime.Register ("com/galvorio/torrelio/feature/dynamic/IDynamicLoader", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("Use the 'DynamicLoader' type. This type will be removed in a future release.", true)]
    public abstract class DynamicLoaderConsts : global::Galvorio.Torrelio.Feature.Dynamic.DynamicLoader
    {

        /// <summary>
        /// With only a private constructor, no code outside this class body can create or derive
        /// from it.
        /// </summary>
        private DynamicLoaderConsts () {}
    }
}
