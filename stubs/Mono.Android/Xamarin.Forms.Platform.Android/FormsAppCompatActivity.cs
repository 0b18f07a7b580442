// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: LoadApplication makes the application current
// (the host shows its pages); the back button goes to the top page (modal top, else MainPage), which pops when it can.
using Android.App;
using Android.OS;

namespace Xamarin.Forms.Platform.Android {
	public partial class FormsAppCompatActivity : Activity {
		Application application;

		protected void LoadApplication (Application application)
		{
			Application.SetCurrentApplication (application);
			this.application = application;
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			application?.SendStart ();
		}

		public override void OnBackPressed ()
		{
			var root = application?.MainPage;
			if (root != null && root.Navigation.ModalStack.Count > 0)
				root = root.Navigation.ModalStack [root.Navigation.ModalStack.Count - 1];
			if (root == null || !root.SendBackButtonPressed ())
				base.OnBackPressed ();
		}
	}
}
