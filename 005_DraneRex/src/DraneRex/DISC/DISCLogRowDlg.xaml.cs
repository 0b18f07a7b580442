/*
 * Displays one log row (barcode, quantity, title, prices, printed label count and time) as
 * read-only fields and lets the user pick a reason from the list the model supplies. The
 * constructor fills the reason list before selecting the row's stored reason, and only then
 * attaches the change handler that writes to the model. The back button and the OK button both go
 * through OnOK, which fires the callback once and then clears it.
 */
using System;
using System.Xml.Serialization;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SQLite;

using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;

namespace DraneRex.DISC
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DISCLogRowDlg : ContentPage
	{
		private DISCProcPageLog _parent;
		private DISCProcModel _model;
		/// <summary>
		/// Row being shown; its Reason is compared on each change so an unchanged choice is not
		/// written again.
		/// </summary>
		private DISCLogRow _current;
		private EventHandler<bool> _onOkHandler;

		public DISCLogRowDlg(DISCProcPageLog parent, DISCProcModel model, DISCLogRow current, EventHandler<bool> onOkHandler)
		{
			_parent = parent;
			_model = model;
			_current = current;
			_onOkHandler = onOkHandler;
			InitializeComponent();

			HeaderText.Text = "Уценка товара";
			BarcodeLB.Text = "Штриховой код:";
			ScanningLB.Text = "Количество:";
			BarCodeEB.Text = current.Barcode;
			ScanningEB.Text = ServiceFunc.ToQuantityStr(current.QuantityReading);
			BarCodeEB.IsEnabled = ScanningEB.IsEnabled = false;
			ArticleLB.Text = current.Title;
			PriceLBH.Text = "Цена:";
			PriceLB.Text = ServiceFunc.ToPriceStr(current.Price);
			DiscArticleLB.Text = current.DiscArticle + " " + current.DiscName;
			// With no NewPrice the label stays empty.
			PriceDiscLB.Text = current.NewPrice == null ? string.Empty : "Цена уценки: " + ServiceFunc.ToPriceStr(current.NewPrice.Value);
			PrintedLB.Text = "Напечатано этикеток: " + current.PrintedQuantity;
			DateTimeLB.Text = current.DateTimeOutStr;

			FillDiscReasons();
			// Must follow FillDiscReasons, since it selects among the variants loaded there.
			ReasonsCB.SetValueByDescription(current.Reason);
			// The chosen reason is written to the row at once, so OK only closes the dialog.
			ReasonsCB.TextChanged += (sndr, ev) =>
			{
				if (ReasonsCB.Value != null && ReasonsCB.Value.Description != _current.Reason)
					_model.UpdateReason(_current, ReasonsCB.Value.Description);
			};
		}

		private void FillDiscReasons()
		{
			var reasons = _model.GetDiscReasons();
			if (reasons != null && reasons.Count > 0)
			{
				ListItem[] variants = new ListItem[reasons.Count];
				for (int i = 0; i < reasons.Count; i++)
				{
					variants[i] = new ListItem(reasons[i].Id, reasons[i].Reason);
				}
				ReasonsCB.SetVariants(variants, "Выбор причины уценки");
				// A single reason is chosen up front; the change handler is not attached yet, so
				// this does not write to the row.
				if (reasons.Count == 1)
				{
					ReasonsCB.Value = variants[0];
				}
			}
		}

		private void OnSizeChanged(object sender, EventArgs e)
		{
			if (MainStack.Width > 0)
			{
				ScanningEB.WidthRequest = MainStack.Width * 0.3;
				// Example: a stack width of 300 gives the quantity box 90 and the barcode box 300
				// - 90 + 10 = 220.
				BarCodeEB.WidthRequest = MainStack.Width - ScanningEB.WidthRequest + 10;
			}
		}

		private void OnOK()
		{
			if (_onOkHandler != null)
			{
				_onOkHandler(null, false);
				// Clearing it means repeated taps or back presses invoke the callback only once.
				_onOkHandler = null;
			}
		}
		protected override bool OnBackButtonPressed()
		{
			OnOK();
			// Returning true stops the default back navigation.
			return true;
		}

		private void OnOK1(object sender, EventArgs e)
		{
			OnOK();
		}
	}
}
