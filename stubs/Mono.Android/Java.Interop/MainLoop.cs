// Stand-in for the Android main thread's message queue: the host's thread runs it (RunUntilIdle); Handler, Looper and the Forms main thread post to it.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Java.Interop.StandIn {
	public static partial class MainLoop {
		static readonly object gate = new ();
		static readonly List<(long Due, long Seq, Action Run, bool Busy)> queue = new ();
		static long seq;
		static int operations;

		public static Thread? Thread { get; private set; }
		public static bool IsMainThread => Thread.CurrentThread == Thread;
		static long Now => Environment.TickCount64;

		// the calling thread becomes the main thread
		public static void Attach ()
		{
			Thread = Thread.CurrentThread;
			SynchronizationContext.SetSynchronizationContext (new MainLoopSynchronizationContext ());
		}

		// busy: the host waits for it before it prints the screen (a repeating timer is not busy)
		public static void Post (Action action, long delayMillis = 0, bool busy = true)
		{
			lock (gate) {
				var item = (Now + Math.Max (0, delayMillis), seq++, action, busy);
				int i = queue.FindIndex (q => q.Due > item.Item1);
				queue.Insert (i < 0 ? queue.Count : i, item);
				Monitor.PulseAll (gate);
			}
		}

		internal static void OperationStarted () => Interlocked.Increment (ref operations);

		internal static void OperationCompleted ()
		{
			lock (gate) {
				operations--;
				Monitor.PulseAll (gate);
			}
		}

		// runs what is due until nothing busy is left (posted work within busyWindow, async operations); false on timeout
		public static bool RunUntilIdle (TimeSpan timeout, long busyWindow = 300)
		{
			long end = Now + (long) timeout.TotalMilliseconds;
			while (true) {
				Action? next = null;
				lock (gate) {
					if (queue.Count > 0 && queue [0].Due <= Now) {
						next = queue [0].Run;
						queue.RemoveAt (0);
					} else {
						bool busy = operations > 0 || queue.Exists (q => q.Busy && q.Due <= Now + busyWindow);
						if (!busy)
							return true;
						if (Now >= end)
							return false;
						long wait = queue.Count > 0 ? queue [0].Due - Now : 20;
						Monitor.Wait (gate, (int) Math.Clamp (wait, 1, 20));
					}
				}
				next?.Invoke ();
			}
		}
	}
}
