// Stand-in for Xamarin.Forms' Android platform services: the main thread is the host's main loop (Java.Interop.StandIn.MainLoop).
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Java.Interop.StandIn;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android {
	internal sealed partial class AndroidPlatformServices : IPlatformServices {
		public bool IsInvokeRequired => !MainLoop.IsMainThread;
		/// <summary>
		/// Always Light here, unlike Xamarin.Forms, which reads the Android configuration.
		/// </summary>
		public OSAppTheme RequestedTheme => OSAppTheme.Light;
		public string RuntimePlatform => Device.Android;

		public void BeginInvokeOnMainThread (Action action) => MainLoop.Post (action);

		public Ticker CreateTicker () => new MainLoopTicker ();

		public Assembly[] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();

		public string GetHash (string input) => Convert.ToHexString (SHA256.HashData (Encoding.UTF8.GetBytes (input)));

		public string GetMD5Hash (string input) => Convert.ToHexString (MD5.HashData (Encoding.UTF8.GetBytes (input)));

		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes) => size switch {
			NamedSize.Micro => 10,
			NamedSize.Small or NamedSize.Header => 14,
			NamedSize.Medium => 17,
			NamedSize.Large => 22,
			NamedSize.Body or NamedSize.Subtitle => 16,
			NamedSize.Caption => 12,
			NamedSize.Title => 24,
			_ => 14,
		};

		public Color GetNamedColor (string name) => Color.Default;

		public async Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken)
			=> await new HttpClient ().GetStreamAsync (uri, cancellationToken);

		/// <summary>
		/// Throws here, unlike Xamarin.Forms, which returns the app's isolated store.
		/// </summary>
		public IIsolatedStorageFile GetUserStoreForApplication () => throw new NotSupportedException ();

		/// <summary>
		/// Does nothing here, unlike Xamarin.Forms, which starts an activity to view the URI.
		/// </summary>
		public void OpenUriAction (Uri uri) { }

		// a timer does not keep the host busy: it ticks while the host waits
		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			void Tick ()
			{
				if (callback ())
					MainLoop.Post (Tick, (long) interval.TotalMilliseconds, false);
			}
			MainLoop.Post (Tick, (long) interval.TotalMilliseconds, false);
		}

		public void QuitApplication () => Screen.Activity?.Finish ();

		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest (new Size (widthConstraint, 40));

		sealed class MainLoopTicker : Ticker {
			bool enabled;

			protected override void EnableTimer ()
			{
				enabled = true;
				MainLoop.Post (Tick, 16, false);
			}

			protected override void DisableTimer () => enabled = false;

			void Tick ()
			{
				if (!enabled)
					return;
				SendSignals ();
				MainLoop.Post (Tick, 16, false);
			}
		}
	}
}
