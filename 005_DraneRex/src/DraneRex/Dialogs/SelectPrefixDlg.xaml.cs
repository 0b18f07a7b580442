/*
 * Shows a prefix from UserSettings.RefreshPrefix, refreshed by the OK button, and passes the shown
 * text to the caller's handler on back.
 */
using DraneRex.Controls;
using DraneRex.Core;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SelectPrefixDlg : ContentPage
	{
		/// <summary>
		/// Invoked with a null sender and the current prefix text.
		/// </summary>
		EventHandler<string> _onSelectHandler;

		public SelectPrefixDlg(EventHandler<string> onSelectHandler)
		{
			_onSelectHandler = onSelectHandler;
			InitializeComponent();
			PrefixEx.Text = UserSettings.RefreshPrefix();
		}

		private void OnSizeChanged(object sender, EventArgs e)
		{
			// Width 300 gives a 120-wide OK button.
			btOK.WidthRequest = MainStack.Width * 0.4;
		}

		private void OnOK(object sender, EventArgs e)
		{
			PrefixEx.Text = UserSettings.RefreshPrefix();
		}

		protected override bool OnBackButtonPressed()
		{
			_onSelectHandler(null, PrefixEx.Text);
			// Returning true cancels default back navigation.
			return true;
		}

		private void OnBack(object sender, EventArgs e)
		{
			_onSelectHandler(null, PrefixEx.Text);
		}
	}
}
