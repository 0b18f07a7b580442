// Stand-in for Android's delivery of broadcast Intents, as the scanner stand-ins send them: receivers registered
// through Context.RegisterReceiver for an action get each Intent of that action (with its extras) through onReceive.
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Java.Interop.StandIn {
	public static partial class ScannerBroadcasts {
		static readonly ConcurrentDictionary<JavaInstance, (JavaInstance? Context, string? Action)> receivers = new ();

		public static void Register (JavaInstance receiver, JavaInstance? context, string? action) => receivers [receiver] = (context, action);

		public static void Unregister (JavaInstance receiver) => receivers.TryRemove (receiver, out _);

		public static void Send (string action, Dictionary<string, object?> extras)
		{
			foreach (var (receiver, (context, filter)) in receivers)
				if (filter == action) {
					var intent = JavaVM.NewObject ("android/content/Intent");
					intent.Value = extras;
					JavaVM.CallMethod (receiver, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", context, intent);
				}
		}
	}
}
