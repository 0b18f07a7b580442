// Stand-in for Android.Views.InputMethods.ImeAction.
namespace Android.Views.InputMethods {
	public enum ImeAction {
		Done = 6,
	}
}
