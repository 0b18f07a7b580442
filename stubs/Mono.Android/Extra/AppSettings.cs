// Stand-in for Android.Provider.Settings.Secure: android_id is stable for the terminal's storage (HOME).
using System;
using System.Security.Cryptography;
using System.Text;
using Android.Content;

namespace Android.Provider {
	public sealed partial class Settings {
		public sealed partial class Secure {
			public const string AndroidId = "android_id";

			public static string? GetString (ContentResolver? resolver, string? name)
			{
				if (name != AndroidId)
					return null;
				var home = Environment.GetFolderPath (Environment.SpecialFolder.UserProfile);
				return Convert.ToHexString (SHA256.HashData (Encoding.UTF8.GetBytes (home))).Substring (0, 16).ToLowerInvariant ();
			}
		}
	}
}
