using Galvorio.Torrelio.Feature.Dynamic;
using Java.Interop.StandIn;
using Xunit;

namespace DraneRex.Tests.Bindings {
	public class DynamicApiTests {
		sealed class ModuleLoader : DynamicLoaderStub {
			public string? Module;
			public int Version;
			public override IInterfaceObjectWrapper Load (IInterfaceObjectWrapper? p0, string? p1, int p2, IInterfaceObjectWrapper? p3)
			{
				(Module, Version) = (p1, p2);
				// Returns the context it got, so Java must get back the very object it passed.
				return p0!;
			}
		}

		[Fact]
		public void JavaLoadsAModuleThroughAManagedLoader ()
		{
			var loader = new ModuleLoader ();
			var context = JavaVM.NewObject ("com/galvorio/torrelio/feature/dynamic/ObjectWrapper");

			// The signature must match the Java method exactly: wrapper, module name, int version,
			// wrapper.
			var loaded = JavaVM.CallMethod (JavaVM.Get (loader.Handle)!, "load",
				"(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Ljava/lang/String;ILcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;",
				context, "scankit", 3, null);

			// Same object, not a new wrapper: peer identity survives the round trip.
			Assert.Same (context, loaded);
			Assert.Equal (("scankit", 3), (loader.Module, loader.Version));
		}

		sealed class Installer : Java.Lang.Object, IDynamicInstall {
			public IInterfaceObjectWrapper? Context;
			public Android.OS.IBinder? AsBinder () => null;
			public Android.OS.Bundle? Install (IInterfaceObjectWrapper? p0, Android.OS.Bundle? p1)
			{
				Context = p0;
				return p1;
			}
		}

		[Fact]
		public void JavaInstallReachesAManagedDynamicInstall ()
		{
			var installer = new Installer ();
			var context = JavaVM.NewObject ("com/galvorio/torrelio/feature/dynamic/ObjectWrapper");
			var bundle = JavaVM.NewObject ("android/os/Bundle");

			var installed = JavaVM.CallMethod (JavaVM.Get (installer.Handle)!, "install",
				"(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Landroid/os/Bundle;)Landroid/os/Bundle;", context, bundle);

			Assert.Same (bundle, installed);
			// Compared by handle rather than by reference.
			Assert.Equal (context.Handle, installer.Context!.Handle);
		}
	}
}
