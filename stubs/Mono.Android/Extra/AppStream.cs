// Stand-in for Android.Media.Stream (audio stream types).
namespace Android.Media {
	public enum Stream {
		Notification = 5,
	}
}
