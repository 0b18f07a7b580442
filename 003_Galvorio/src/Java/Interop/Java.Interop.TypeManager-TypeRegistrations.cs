/*
 * Resolves Java class names from four package paths to managed types for the Java interop type
 * manager. RegisterPackages gives TypeManager the package prefixes paired by position with one
 * lookup delegate each. On its first call, each delegate builds its package's table of
 * "JavaName:ManagedName" strings and caches it in a static field. It then passes that table and
 * the requested class name to Lookup. Lookup asks TypeManager for the matching managed name and
 * turns it into a Type with Type.GetType, giving null when nothing resolves.
 */
using System;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// Each field caches one package's mapping table. It stays null until that package's lookup
		/// method first runs, so the table of a package that is never queried is never built.
		/// </summary>
		private static string[] package_com_galvorio_torrelio_common_parcel_mappings;
		private static string[] package_com_galvorio_torrelio_common_mappings;
		private static string[] package_com_galvorio_torrelio_common_util_mappings;
		private static string[] package_com_galvorio_torrelio_feature_dynamic_mappings;

		public static void RegisterPackages ()
		{
			// The prefix array and the delegate array are matched by index: the first prefix goes
			// with the parcel lookup, the second with the common lookup, and so on. A new package
			// must be added at the same index in both arrays.
			TypeManager.RegisterPackages (
					new string[]{"com/galvorio/torrelio/common/parcel", "com/galvorio/torrelio/common", "com/galvorio/torrelio/common/util", "com/galvorio/torrelio/feature/dynamic"},
					new Converter<string, Type>[]{new Converter<string, Type> (lookup_com_galvorio_torrelio_common_parcel_package), new Converter<string, Type> (lookup_com_galvorio_torrelio_common_package), new Converter<string, Type> (lookup_com_galvorio_torrelio_common_util_package), new Converter<string, Type> (lookup_com_galvorio_torrelio_feature_dynamic_package)}
			);
		}

		/// <summary>
		/// Returns null in two cases: LookupTypeMapping finds no managed name for javaType, or
		/// Type.GetType cannot resolve the name it returns.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			// Without an assembly-qualified name, Type.GetType searches only the calling assembly
			// and the core library. It returns null rather than throwing when the type is not
			// found.
			return Type.GetType (managedType);
		}

		static Type lookup_com_galvorio_torrelio_common_parcel_package (string klass)
		{
			// The first call fills the table and later calls reuse the cached array. In these
			// entries, '$' marks a nested Java class and '/' a nested managed one, so
			// ParcelReader$ParseException is paired with ParcelReader/ParseException.
			if (package_com_galvorio_torrelio_common_parcel_mappings == null) {
				package_com_galvorio_torrelio_common_parcel_mappings = new string[]{
					"com/galvorio/torrelio/common/parcel/ParcelReader:Galvorio.Torrelio.Common.Parcel.ParcelReader",
					"com/galvorio/torrelio/common/parcel/ParcelReader$ParseException:Galvorio.Torrelio.Common.Parcel.ParcelReader/ParseException",
					"com/galvorio/torrelio/common/parcel/ParcelWrite:Galvorio.Torrelio.Common.Parcel.ParcelWrite",
				};
			}
			return Lookup (package_com_galvorio_torrelio_common_parcel_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_common_package (string klass)
		{
			if (package_com_galvorio_torrelio_common_mappings == null) {
				// This package has a single entry, so only Preconditions can resolve through this
				// delegate.
				package_com_galvorio_torrelio_common_mappings = new string[]{
					"com/galvorio/torrelio/common/Preconditions:Galvorio.Torrelio.Common.Preconditions",
				};
			}
			return Lookup (package_com_galvorio_torrelio_common_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_common_util_package (string klass)
		{
			if (package_com_galvorio_torrelio_common_util_mappings == null) {
				// Objects$ToStringHelper follows the same nesting pattern, pairing with the nested
				// Objects/ToStringHelper.
				package_com_galvorio_torrelio_common_util_mappings = new string[]{
					"com/galvorio/torrelio/common/util/ExtractNativeUtils:Galvorio.Torrelio.Common.Util.ExtractNativeUtils",
					"com/galvorio/torrelio/common/util/FileUtils:Galvorio.Torrelio.Common.Util.FileUtils",
					"com/galvorio/torrelio/common/util/Logger:Galvorio.Torrelio.Common.Util.Logger",
					"com/galvorio/torrelio/common/util/Objects:Galvorio.Torrelio.Common.Util.Objects",
					"com/galvorio/torrelio/common/util/Objects$ToStringHelper:Galvorio.Torrelio.Common.Util.Objects/ToStringHelper",
				};
			}
			return Lookup (package_com_galvorio_torrelio_common_util_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_feature_dynamic_package (string klass)
		{
			if (package_com_galvorio_torrelio_feature_dynamic_mappings == null) {
				// Java nesting is not always mirrored on the managed side. IDynamicInstall$Stub
				// pairs with the top-level DynamicInstallStub, and only IDynamicInstall$Stub$Proxy
				// pairs with a nested type, DynamicInstallStub/Proxy.
				package_com_galvorio_torrelio_feature_dynamic_mappings = new string[]{
					"com/galvorio/torrelio/feature/dynamic/AssetLoadManager:Galvorio.Torrelio.Feature.Dynamic.AssetLoadManager",
					"com/galvorio/torrelio/feature/dynamic/DeferredLifecycleHelper:Galvorio.Torrelio.Feature.Dynamic.DeferredLifecycleHelper",
					"com/galvorio/torrelio/feature/dynamic/DynamicModule:Galvorio.Torrelio.Feature.Dynamic.DynamicModule",
					"com/galvorio/torrelio/feature/dynamic/DynamicModule$DynamicLoaderClassLoader:Galvorio.Torrelio.Feature.Dynamic.DynamicModule/DynamicLoaderClassLoader",
					"com/galvorio/torrelio/feature/dynamic/DynamicModule$LoadingException:Galvorio.Torrelio.Feature.Dynamic.DynamicModule/LoadingException",
					"com/galvorio/torrelio/feature/dynamic/IDynamicInstall$Default:Galvorio.Torrelio.Feature.Dynamic.DynamicInstallDefault",
					"com/galvorio/torrelio/feature/dynamic/IDynamicInstall$Stub:Galvorio.Torrelio.Feature.Dynamic.DynamicInstallStub",
					"com/galvorio/torrelio/feature/dynamic/IDynamicInstall$Stub$Proxy:Galvorio.Torrelio.Feature.Dynamic.DynamicInstallStub/Proxy",
					"com/galvorio/torrelio/feature/dynamic/IDynamicInstall$_Parcel:Galvorio.Torrelio.Feature.Dynamic.DynamicInstall_Parcel",
					"com/galvorio/torrelio/feature/dynamic/IDynamicLoader$Default:Galvorio.Torrelio.Feature.Dynamic.DynamicLoaderDefault",
					"com/galvorio/torrelio/feature/dynamic/IDynamicLoader$Stub:Galvorio.Torrelio.Feature.Dynamic.DynamicLoaderStub",
					"com/galvorio/torrelio/feature/dynamic/IDynamicLoader$Stub$Proxy:Galvorio.Torrelio.Feature.Dynamic.DynamicLoaderStub/Proxy",
					"com/galvorio/torrelio/feature/dynamic/IObjectWrapper$Default:Galvorio.Torrelio.Feature.Dynamic.InterfaceObjectWrapperDefault",
					"com/galvorio/torrelio/feature/dynamic/IObjectWrapper$Stub:Galvorio.Torrelio.Feature.Dynamic.InterfaceObjectWrapperStub",
					"com/galvorio/torrelio/feature/dynamic/IObjectWrapper$Stub$Proxy:Galvorio.Torrelio.Feature.Dynamic.InterfaceObjectWrapperStub/Proxy",
					"com/galvorio/torrelio/feature/dynamic/ModuleCopy:Galvorio.Torrelio.Feature.Dynamic.ModuleCopy",
					"com/galvorio/torrelio/feature/dynamic/ObjectWrapper:Galvorio.Torrelio.Feature.Dynamic.ObjectWrapper",
					"com/galvorio/torrelio/feature/dynamic/RuntimeRemoteException:Galvorio.Torrelio.Feature.Dynamic.RuntimeRemoteException",
				};
			}
			// The class name goes to Lookup unchanged, so any null outcome from Lookup, such as a
			// missing entry, reaches the caller as null.
			return Lookup (package_com_galvorio_torrelio_feature_dynamic_mappings, klass);
		}
	}
}
