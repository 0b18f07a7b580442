// Stand-in for Android's main-thread SynchronizationContext: posts run on the main loop; async operations (BackgroundWorker) are counted as busy.
using System.Threading;

namespace Java.Interop.StandIn {
	public sealed partial class MainLoopSynchronizationContext : SynchronizationContext {
		public override void Post (SendOrPostCallback d, object? state) => MainLoop.Post (() => d (state));

		public override void Send (SendOrPostCallback d, object? state)
		{
			if (MainLoop.IsMainThread) {
				d (state);
				return;
			}
			using var done = new ManualResetEventSlim ();
			MainLoop.Post (() => { try { d (state); } finally { done.Set (); } });
			done.Wait ();
		}

		public override SynchronizationContext CreateCopy () => this;
		public override void OperationStarted () => MainLoop.OperationStarted ();
		public override void OperationCompleted () => MainLoop.OperationCompleted ();
	}
}
