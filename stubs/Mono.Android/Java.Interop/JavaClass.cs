// Stand-in: base of the stand-in Java classes of the in-process Java VM (see JavaVM.cs).
namespace Java.Interop.StandIn {
	public abstract partial class JavaClass {
		public virtual void Construct (JavaInstance self, string signature, object?[] args) { }

		public virtual bool TryInvoke (JavaInstance? self, string name, string signature, object?[] args, out object? result)
		{
			result = null;
			return false;
		}
	}
}
