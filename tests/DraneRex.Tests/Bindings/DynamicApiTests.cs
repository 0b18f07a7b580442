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
				return p0!;
			}
		}

		[Fact]
		public void JavaLoadsAModuleThroughAManagedLoader ()
		{
			var loader = new ModuleLoader ();
			var context = JavaVM.NewObject ("com/galvorio/torrelio/feature/dynamic/ObjectWrapper");

			var loaded = JavaVM.CallMethod (JavaVM.Get (loader.Handle)!, "load",
				"(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Ljava/lang/String;ILcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;",
				context, "scankit", 3, null);

			Assert.Same (context, loaded);
			Assert.Equal (("scankit", 3), (loader.Module, loader.Version));
		}
	}
}
