// Stand-in for Android.Media.Tone (ToneGenerator tones).
namespace Android.Media {
	public enum Tone {
		SupError = 17,
		PropBeep = 24,
	}
}
