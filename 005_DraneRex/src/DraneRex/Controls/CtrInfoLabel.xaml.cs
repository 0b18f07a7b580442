/*
 * Drives a dark-orange info banner: SetData sets icon, background, text color and text together,
 * and the write-only IsSendedProc chooses between a sent-and-delete question and the NotSendedData
 * message.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace DraneRex.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CtrInfoLabel : ContentView
	{
		/// <summary>
		/// Данные при передаче результатов
		/// </summary>
		public string NotSendedData { get; set; }

		/// <summary>
		/// Write-only; reads NotSendedData at set time, so change that text before setting false.
		/// </summary>
		public bool IsSendedProc
		{
			set
			{
				if (value)
					SetData("Данные успешно переданы. Удалить результаты?", Color.DarkOrange, "QuestionOrange.png");
				else
					SetData(NotSendedData, Color.DarkOrange, "InfoOrange.png");
			}
		}

		public CtrInfoLabel()
		{
			// No initializer exists, so this always fills the default.
			if (String.IsNullOrEmpty(NotSendedData))
				NotSendedData = "После завершения дальнейший сбор данных и коррекция результатов будут невозможны";

			// Must precede IsSendedProc, since SetData writes to XAML-created elements.
			InitializeComponent ();

			IsSendedProc = false;
		}


		/// <summary>
		/// Установка данных
		/// </summary>
		/// <param name="text"></param>
		/// <param name="color"></param>
		/// <param name="ico"></param>
		public void SetData(string text, Color color, string ico)
		{
			MessImg.Source = ico;
			InfoLayout.BackgroundColor = color;

			InfoLabel.TextColor = color;

			InfoLabel.Text = text;
		}


		/// <summary>
		/// Установка стандартной высоты для 3 строк многострочного текста
		/// </summary>
		public void SetHeight3Lines()
		{
			BaseControl BaseControl = MainActivity.BaseControl;

			// Needs MainActivity.BaseControl set; height is MinSizeEdit times 1.8.
			InfoLabel.HeightRequest = BaseControl.MinSizeEdit * 1.8;
		}
	}
}
