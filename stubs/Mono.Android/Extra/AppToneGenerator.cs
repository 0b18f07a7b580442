// Stand-in for Android.Media.ToneGenerator: the terminal has no speaker here, so a tone is only accepted.
using Android.Runtime;

namespace Android.Media {
	[Register ("android/media/ToneGenerator", DoNotGenerateAcw = true)]
	public partial class ToneGenerator : Java.Lang.Object {
		public ToneGenerator (Stream streamType, int volume) { }

		public bool StartTone (Tone toneType, int durationMs) => true;
	}
}
