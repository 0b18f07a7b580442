#pragma warning disable

using System;
using System.Linq;

namespace DraneRex.OINV {
	[global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class OINVProcPageScan : global::Xamarin.Forms.ContentPage {
		
		private OINVProcModel _model;
		private DraneRex.Controls.LayoutCtrl _layoutInfo;
		
		public OINVProcDlg ParentDlg {
			get {
				return ((OINVProcDlg)(this.Parent));
			}
		}
		
		public OINVProcPageScan() {
			this.InitializeComponent();
		}
		
		public void SetModel(OINVProcModel model) {
			this._model = model;
			this.BindingContext = this._model;
			this.ScanControl.SetModel(model);
			this.ShowHideItems();
			this.btScan.SetScanEvent(this.ParentDlg.OnScan);
			this._layoutInfo = new DraneRex.Controls.LayoutCtrl();
			this.layoutBC.AddContain(this._layoutInfo);
		}

		public void OnScan(string bCode, EventHandler<Tuple<bool, string>> onGetBcData) {
			this.ParentDlg.CurrentPage = this;
			// An empty quantity, or one made only of dots, commas and spaces, counts as 1. Any
			// other text must be a whole number, else a message is shown and the scan is not handled.
			if (!this.ScanControl.GetQtyScan(out int qty)) {
				return;
			}
			this._model.OnScan(bCode, qty, onGetBcData);
		}
		
		private void OnInput(object sender, global::System.EventArgs e) {
			this.OnInput();
		}
		
		private void OnInput() {
			string bCode = this.ScanControl.BarCodeTxt;
			// Outside fill mode, input starts a barcode lookup, which needs a non-empty code. In
			// fill mode, it confirms the quantity for the article already scanned.
			if ((this._model.IsFillScanPage == false)) {
				if (string.IsNullOrEmpty(bCode)) {
					DraneRex.Dialogs.MessageBox.Show("Введите штрихкод (артикул)!", "Внимание!", DraneRex.Dialogs.MessageBoxButtons.OK, DraneRex.Dialogs.MessageBoxIcon.Exclamation);
					return;
				}
				this.ParentDlg.OnScan(this, bCode);
			}
			else {
				this.TryInput();
			}
		}
		
		public bool TryInput() {
			int qty = -1;
			// If parsing fails, qty is left at whatever value the helper writes, and the check
			// below expects it to be 0 or less.
			DraneRex.Core.ServiceFunc.TryParseInt(this.ScanControl.ScaningQtyTxt, out qty);
			if ((qty <= 0)) {
				DraneRex.Dialogs.MessageBox.Show(" Ошибка добавления товара в журнал!\n\rКоличество упаковок/единиц должно быть целым положительным числом!", "Внимание!", DraneRex.Dialogs.MessageBoxButtons.OK, DraneRex.Dialogs.MessageBoxIcon.Exclamation);
				return false;
			}
			if (this._model.AddLogRow(qty, true)) {
				this._model.IsFillScanPage = false;
				this.ShowHideItems();
				return true;
			}
			return false;
		}
		
		private void OnCancel(object sender, global::System.EventArgs e) {
			if ((this._model.IsFillScanPage == false)) {
				this.ParentDlg.Exit();
				return;
			}
			this._model.IsFillScanPage = false;
			this.ShowHideItems();
		}
		
		public void FIllData() {
			this.ScanControl.FIllData();
			this._model.CreateArticleInfoText();
			this._model.GetQtyScanned();
			this.ShowHideItems();
		}
		
		public void ShowHideItems() {
			this.ScanControl.ShowHideItems();
			if ((this._model.IsFillScanPage == false)) {
				// This is overwritten by RemainStartText a few lines below.
				this.RemainQtyLB.Text = string.Empty;
			}
			this.InfoLayout.IsVisible = this._model.IsFillScanPage;
			this.AllQtyLayout.IsVisible = (this._model.IsFillScanPage && this._model.IsPersist);
			this.RemainLayout.IsVisible = ((this._model.IsFillScanPage && this._model.IsPersist) 
					&& this._model.OINVModel.IsShowRemain);
			this.ArticleLB.FormattedText = this._model.ArticleLBText;
			this.ArticleLB.BackgroundColor = this._model.ArticleLBColor;
			this.SumQtyLB.Text = this._model.SumQtyLBText;
			this.RemainQtyLB.Text = this._model.RemainStartText;
			this.btNo.IsVisible = this._model.IsFillScanPage;
			if (this._model.IsFillScanPage) {
				// The layout hint is shown only in fill mode, and only when the article has a
				// layout with a non-empty description.
				DraneRex.Objects.CallemexLayout model = this._model.GetLayout(this._model.Article);
				if ((model != null)) {
					string openMessage = model.Description;
					this._layoutInfo.SetText(openMessage);
					this.layoutBC.IsVisible = (string.IsNullOrEmpty(openMessage) == false);
					this._layoutInfo.SetBackgroudRowColor(global::Xamarin.Forms.Color.White);
				}
				else {
					this.layoutBC.IsVisible = false;
				}
			}
			else {
				this.layoutBC.IsVisible = false;
			}
		}
		
		protected override void OnAppearing() {
			base.OnAppearing();
			this.ScanControl.OnAppearing();
			// Subscribed while the page is visible and unsubscribed in OnDisappearing, so that
			// only the visible scan page reacts to the Enter key.
			MainActivity.Instance._KeyDownHandler += this.OnKeyDown;
		}
		
		protected override void OnDisappearing() {
			this.ScanControl.OnDisappearing();
			base.OnDisappearing();
			MainActivity.Instance._KeyDownHandler -= this.OnKeyDown;
		}

		public void OnKeyDown(object sender, Android.Views.Keycode keyCode) {
			if ((keyCode == Android.Views.Keycode.Enter)) {
				// Enter submits input only when IsInputKeybDev is set.
				if (MainActivity.IsInputKeybDev == true) {
					this.OnInput();
				}
			}
		}

		private void OnBarcodeChanged(object sender, global::System.EventArgs e) {
			this.OnInput();
		}
	}
}
