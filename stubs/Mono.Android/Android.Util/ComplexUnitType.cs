// Stand-in for Android.Util.ComplexUnitType.
namespace Android.Util {
	public enum ComplexUnitType {
		Dip = 1,
		Sp = 2,
	}
}
