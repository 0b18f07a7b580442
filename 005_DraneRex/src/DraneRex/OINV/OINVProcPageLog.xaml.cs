/*
 * Shows a scan log as a sliding window of rows read from the model, holding about MaxRowShow rows
 * at a time and reading more as the user scrolls toward either end. SetModel must run before any
 * reload, because row height, paging, search and deletion all go through _model. At most one row
 * is marked current through _currentItem and the row's ChangeCurrent, and checkboxes appear on
 * rows only while the confirm-delete bar is shown. Editing and deleting open modal dialogs whose
 * results come back through CloseLogRowDlg and DeleteLog. A deletion makes the parent dialog
 * reload its other page and flags the specification for reload.
 */
#pragma warning disable

using System;
using System.Linq;

namespace DraneRex.OINV {
	[global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class OINVProcPageLog : global::Xamarin.Forms.ContentPage {
		
		/// <summary>
		/// Lower bound for the number of rows in one read window; MaxRowShow raises it only when
		/// the screen holds more rows.
		/// </summary>
		public const int MAXROWSSHOW = 1000;
		private OINVProcModel _model;
		/// <summary>
		/// The row marked current, kept in step with that row's IsCurrent flag by ResetCurrent and
		/// ChangeCurrent.
		/// </summary>
		private OINVLogRow _currentItem;
		/// <summary>
		/// Non-null while the row edit dialog is open, which stops a second one from opening until
		/// CloseLogRowDlg runs.
		/// </summary>
		private OINVLogRowDlg _logDlg;
		private global::DraneRex.Dialogs.PROCLogDelete _logDeleteDlg;
		
		public OINVLogRow CurrentItem {
			get {
				return this._currentItem;
			}
		}
		
		/// <summary>
		/// Assumes the page sits directly inside an OINVProcDlg; the cast throws for any other
		/// parent.
		/// </summary>
		public OINVProcDlg ParentDlg {
			get {
				return ((OINVProcDlg)(this.Parent));
			}
		}
		
		public global::System.Collections.ObjectModel.ObservableCollection<OINVLogRow> LogRows {
			get {
				return this.LogRowsView.ItemsSource as global::System.Collections.ObjectModel.ObservableCollection<OINVLogRow>;
			}
			set {
				this.LogRowsView.ItemsSource = value;
			}
		}
		
		/// <summary>
		/// Rows that fit on screen, at least 1. Example: view height 400 and row height 56 give
		/// floor(7.14) = 7.
		/// </summary>
		private int VisibleRowsCount {
			get {
				return global::System.Math.Max(1, global::System.Convert.ToInt32(global::System.Math.Floor(this.LogRowsView.Height/this.LogRowsView.RowHeight)));
			}
		}
		
		/// <summary>
		/// Window size: with 7 visible rows this is max(9, 1000) = 1000, so the constant wins
		/// unless the screen holds over 998 rows.
		/// </summary>
		public int MaxRowShow {
			get {
				return global::System.Math.Max(this.VisibleRowsCount+2, OINVProcPageLog.MAXROWSSHOW);
			}
		}
		
		/// <summary>
		/// The filter is lazy, so callers that change LogRows while walking the result copy it
		/// first, as DeleteLog does.
		/// </summary>
		public global::System.Collections.Generic.IEnumerable<OINVLogRow> SelectedRows {
			get {
				if (this.LogRows!=null)  {
					return this.LogRows.Where(x => x.IsSelect);
				}
				return null;
			}
		}
		
		/// <summary>
		/// NumRow of the row that last appeared; comparing with it gives the scroll direction. -1
		/// means none yet, so the first row counts as a downward scroll.
		/// </summary>
		private int _lastAppearedLogNum = -1;
		
		public OINVProcPageLog() {
			this.InitializeComponent();
			this._currentItem = null;
			this.ResetCurrent();
			this._logDlg = null;
			this._logDeleteDlg = null;
		}
		
		public void SetModel(OINVProcModel model) {
			this._model = model;
			this.LogRowsView.SeparatorColor = DraneRex.Controls.BaseControl.BackGroundColor;
			this.BodyStack.BackgroundColor = DraneRex.Controls.BaseControl.BtDisableColor;
			this.LogRowsView.HasUnevenRows = false;
			// Fixed row height is needed because VisibleRowsCount divides the view height by
			// RowHeight.
			this.LogRowsView.RowHeight = global::System.Convert.ToInt32(model.BaseControl.TextHeight*2.8);
		}
		
		private void OnSelectItem(object sender, global::Xamarin.Forms.SelectedItemChangedEventArgs e) {
			var selectedRows = this.SelectedRows;
		}
		
		/// <summary>
		/// Clears the marker only while the row still reports IsCurrent; a row already unmarked
		/// stays in _currentItem.
		/// </summary>
		private void ResetCurrent() {
			if ((((this._currentItem!=null) 
						&& this._currentItem.IsCurrent))) {
				this._currentItem.ChangeCurrent();
				this._currentItem = null;
			}
		}
		
		/// <summary>
		/// Tapping the current row unmarks it, and tapping another row moves the mark there. The
		/// sender is taken to be a StackLayout two levels below its ViewCell, and any exception
		/// from that is swallowed.
		/// </summary>
		private void OnCellClicked(object sender, global::System.EventArgs e) {
			try  {
				if ((sender!=null)) {
			global::Xamarin.Forms.StackLayout layout = ((global::Xamarin.Forms.StackLayout)(sender));
			if ((layout!=null)) {
				global::Xamarin.Forms.ViewCell cell = (global::Xamarin.Forms.ViewCell)layout.Parent.Parent;
				if ((cell.View!=null)) {
					OINVLogRow item = cell.BindingContext as OINVLogRow;
					// Read before ResetCurrent, which can set _currentItem to null.
					bool isCurrent = ReferenceEquals(item, this._currentItem);
					this.ResetCurrent();
					if ((isCurrent == false)) {
						item.ChangeCurrent();
						this._currentItem = item;
					}
				}
			}
					}
			}
			catch (global::System.Exception ) {
			}
		}
		
		/// <summary>
		/// Opens the edit dialog for the current row, warning instead when the log is empty or no
		/// row is current.
		/// </summary>
		private void OnChange(object sender, global::System.EventArgs e) {
			if (((this.LogRows==null) 
						|| (this.LogRows.Count == 0))) {
				DraneRex.Dialogs.MessageBox.Show("В журнале отсутствуют записи для просмотра/изменения", "Внимание!", DraneRex.Dialogs.MessageBoxButtons.OK, DraneRex.Dialogs.MessageBoxIcon.Exclamation);
				return;
			}
			if ((this._currentItem == null)) {
				DraneRex.Dialogs.MessageBox.Show("Выберите запись в журнале для просмотра/изменения", "Внимание!", DraneRex.Dialogs.MessageBoxButtons.OK, DraneRex.Dialogs.MessageBoxIcon.Exclamation);
				return;
			}
			if ((this._logDlg == null)) {
				this._logDlg = new OINVLogRowDlg(this._model, this._currentItem);
				this.Navigation.PushModalAsync(this._logDlg);
			}
		}
		
		public void CloseLogRowDlg() {
			if ((this._logDlg != null)) {
				this.Navigation.PopModalAsync();
				this._logDlg = null;
			}
		}
		
		/// <summary>
		/// Only switches to the confirm-delete bar with checkboxes; rows are deleted later, from
		/// OnConfirmDel.
		/// </summary>
		private void OnDelete(object sender, global::System.EventArgs e) {
			if (((this.LogRows!=null) 
						&& (this.LogRows.Count > 0))) {
				this.ShowBottom(true);
				return;
			}
			DraneRex.Dialogs.MessageBox.Show("В журнале отсутствуют записи для удаления", "Внимание!", DraneRex.Dialogs.MessageBoxButtons.OK, DraneRex.Dialogs.MessageBoxIcon.Exclamation);
		}
		
		/// <summary>
		/// delLogType 0 deletes the current row, 1 the checked rows, 2 the whole log; docsPK holds
		/// keys passed to DeletePKDB, only the first for type 0. For every type the bar is then
		/// hidden and the window reloaded from the model.
		/// </summary>
		public void DeleteLog(int delLogType, global::System.Collections.Generic.List<string> docsPK) {
			if ((delLogType == 0)) {
				OINVLogRow delItem = this._currentItem;
				this.ResetCurrent();
				this._model.DeleteOINVLogRow(delItem.Barcode, delItem.TimeScan);
				this.LogRows.Remove(delItem);
				if (((docsPK!=null) 
							&& (docsPK.Count > 0))) {
					this._model.DeletePKDB(docsPK[0]);
					this.ParentDlg.ReloadPKPage();
				}
			}
			else {
				if ((delLogType == 1)) {
					this.ResetCurrent();
					// Copied to a list first, since removing from LogRows while enumerating the
					// lazy filter would break the enumeration.
					foreach (var item in new global::System.Collections.Generic.List<OINVLogRow>(this.SelectedRows)) {
						this._model.DeleteOINVLogRow(item.Barcode, item.TimeScan);
						this.LogRows.Remove(item);
					}
					if (((docsPK!=null) 
								&& (docsPK.Count > 0))) {
						foreach (var item in docsPK) {
							this._model.DeletePKDB(item);
						}
						this.ParentDlg.ReloadPKPage();
					}
				}
				else {
					if ((delLogType == 2)) {
						this.ResetCurrent();
						this._model.DeleteOINVLog();
						this.LogRows.Clear();
						this.ParentDlg.ReloadPKPage();
					}
				}
			}
			this.ParentDlg.IsNeedReloadSpec = true;
			this.ShowBottom(false);
			this.ReloadLog(true);
		}
		
		private void OnBtFind(object sender, global::System.EventArgs e) {
			if (((this.LogRows!=null) 
						&& (this.LogRows.Count > 0))) {
				this.ctrlFind.IsVisible = (this.ctrlFind.IsVisible == false);
				return;
			}
			DraneRex.Dialogs.MessageBox.Show("В журнале отсутствуют записи для поиска", "Внимание!", DraneRex.Dialogs.MessageBoxButtons.OK, DraneRex.Dialogs.MessageBoxIcon.Exclamation);
			this.ctrlFind.IsVisible = false;
		}
		
		/// <summary>
		/// For a finished job, hides delete and shows a view image on the change button.
		/// </summary>
		public void EnableDisable() {
			DraneRex.Objects.Callemex_Job oinvData = this._model.OINVModel.ProcData;
			this.btDelete.IsVisible = (oinvData.IsEnded == false);
			this.btChange.ImageSource = ((oinvData.IsEnded ? "View.png" : "Change.png"));
		}
		
		/// <summary>
		/// One below the model's highest row number, never negative; reads and searches use it as
		/// the last row number.
		/// </summary>
		private int MaxRowNum {
			get {
				return global::System.Math.Max(0, this._model.GetMaxLogRowNum()-1);
			}
		}
		
		public void ReloadLog() {
			this.ReloadLog(false);
		}
		
		/// <summary>
		/// Without reloadByModel, reloads only when the model reports IsReloadLog.
		/// </summary>
		public void ReloadLog(bool reloadByModel) {
			if ((this._model.IsReloadLog 
						|| reloadByModel)) {
				this.LogRowsView.BeginRefresh();
				this.LogRows = new global::System.Collections.ObjectModel.ObservableCollection<OINVLogRow>(this.GetRows());
				this.LogRowsView.EndRefresh();
			}
		}
		
		private global::System.Collections.Generic.List<OINVLogRow> GetRows() {
			return this.GetRows(0);
		}
		
		private global::System.Collections.Generic.List<OINVLogRow> GetRows(int startRowNum) {
			return this._model.GetLogRows(startRowNum, this.MaxRowNum, this.MaxRowShow);
		}
		
		private global::System.Collections.Generic.List<OINVLogRow> GetRows(int startRowNum, int countToRead) {
			return this._model.GetLogRows(startRowNum, this.MaxRowNum, countToRead);
		}
		
		/// <summary>
		/// Loads more only when the appearing row is the window's last row on a downward scroll, or
		/// its first on an upward one. Example: window 0..999, scrolling down, row 999 appears, so
		/// LoadLog(999, true) runs.
		/// </summary>
		private void OnItemAppearing(object sender, global::Xamarin.Forms.ItemVisibilityEventArgs e) {
			int appearRowNum = ((OINVLogRow)(e.Item)).NumRow;
			bool isDownScroll = true;
			if ((this._lastAppearedLogNum >= appearRowNum)) {
				isDownScroll = false;
			}
			this._lastAppearedLogNum = appearRowNum;
			if (((isDownScroll && (appearRowNum == this.LogRows[(this.LogRows.Count - 1)].NumRow)) 
						|| ((isDownScroll == false) 
						&& (appearRowNum == this.LogRows[0].NumRow)))) {
				this.LoadLog(appearRowNum, isDownScroll);
			}
		}
		
		/// <summary>
		/// Extends the window downward from appearRowNum + 1 or upward before appearRowNum,
		/// disabling the list and showing the loading indicator until done.
		/// </summary>
		private void LoadLog(int appearRowNum, bool isToDown) {
			if ((this.LogRows!=null)) {
				int firstItem = this.LogRows[0].NumRow;
				int lastItem = this.LogRows[(this.LogRows.Count - 1)].NumRow;
				if ((isToDown 
							&& (lastItem <= appearRowNum))) {
					int maxNum = this.MaxRowNum;
					// Nothing is read when the window already reaches the model's last row.
					if ((maxNum > lastItem)) {
						try {
							this.EnableDisableLoading(false);
							global::System.Collections.Generic.List<OINVLogRow> newRows = this.GetRows((appearRowNum + 1));
							if ((newRows.Count > 0)) {
								// Trims the head by as many rows as were read. Example:
								// appearRowNum 2999, MaxRowShow 1000, 1000 new rows gives 1999 >
								// 1000, so 1000 head rows go; at appearRowNum 999 nothing is
								// trimmed and the window grows to 2000.
								if ((((appearRowNum - this.MaxRowShow) 
												> newRows.Count) 
												&& (maxNum != newRows[(newRows.Count - 1)].NumRow))) {
									for (int i = 0; (i < newRows.Count); i = (i + 1)) {
										this.LogRows.Remove(this.LogRows[0]);
									}
								}
								foreach (OINVLogRow row in newRows) {
									// Copies of the returned rows are added, not the returned
									// instances.
									this.LogRows.Add(row.Copy());
								}
							}
							this.ScrollToRowNum(appearRowNum, global::Xamarin.Forms.ScrollToPosition.End);
						}
						finally {
							this.EnableDisableLoading(true);
						}
					}
				}
				else {
					if (((isToDown == false) 
								&& ((appearRowNum <= firstItem) 
								&& (firstItem > 0)))) {
						try {
							this.EnableDisableLoading(false);
							// Example: appearRowNum 1500 with MaxRowShow 1000 gives start 499 and
							// count 1001; near the top start is clamped to 0 and count becomes
							// appearRowNum.
							int startReadRowNum = ((appearRowNum - this.MaxRowShow) - 1);
							if ((startReadRowNum < 0)) {
								startReadRowNum = 0;
							}
							int countReadRow = (appearRowNum - startReadRowNum);
							global::System.Collections.Generic.List<OINVLogRow> newRows = this.GetRows(startReadRowNum, countReadRow);
							for (int i = (newRows.Count - 1); (i >= 0); i = (i - 1)) {
								this.LogRows.Insert(0, newRows[i]);
							}
							// Trims the tail by as many rows as were read once the old rows
							// outnumber appearRowNum + MaxRowShow.
							if (((appearRowNum + this.MaxRowShow) 
										< (this.LogRows.Count - newRows.Count))) {
								for (int i_1 = 0; (i_1 < newRows.Count); i_1 = (i_1 + 1)) {
									this.LogRows.Remove(this.LogRows[(this.LogRows.Count - 1)]);
								}
							}
							// This inserts at the head only those newRows that are not already
							// in the window after the tail trim.
							for (int i_2 = (newRows.Count - 1); (i_2 >= 0); i_2 = (i_2 - 1)) {
								OINVLogRow newRow = newRows[i_2];
								if ((this.LogRows.Any(x => ReferenceEquals(x, newRow)) == false)) {
									this.LogRows.Insert(0, newRow);
								}
							}
							this.ScrollToRowNum(appearRowNum, global::Xamarin.Forms.ScrollToPosition.Start);
						}
						finally {
							this.EnableDisableLoading(true);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// false disables the list and shows a running indicator; true reverses both.
		/// </summary>
		private void EnableDisableLoading(bool isEnable) {
			this.LogRowsView.IsEnabled = isEnable;
			this.LoadingIndicator.IsVisible = (isEnable == false);
			this.LoadingIndicator.IsRunning = (isEnable == false);
		}
		
		/// <summary>
		/// SingleOrDefault throws when two rows share a NumRow; that and any scroll error are
		/// swallowed.
		/// </summary>
		private void ScrollToRowNum(int rowNum, global::Xamarin.Forms.ScrollToPosition scp) {
			try {
				OINVLogRow row = this.LogRows.SingleOrDefault(x => (x.NumRow == rowNum));
				if ((row != null)) {
					this.LogRowsView.ScrollTo(row, scp, false);
				}
			}
			catch {
			}
		}
		
		private void OnFind(object sender, global::System.EventArgs e) {
			if (string.IsNullOrEmpty(this.ctrlFind.Text.Trim())) {
				DraneRex.Dialogs.MessageBox.Show("Выберите строку поиска", "Внимание!", DraneRex.Dialogs.MessageBoxButtons.OK, DraneRex.Dialogs.MessageBoxIcon.Exclamation);
				return;
			}
			// Search continues after the current row, or starts at -1 when none is current.
			int fromRowNum = ((this._currentItem != null) ? this._currentItem.NumRow : -1);
			this.FindInLog(this.ctrlFind.Text.Trim(), fromRowNum);
		}
		
		/// <summary>
		/// The model returns the matching row number or a negative value; if the match is outside
		/// the window, the window is rebuilt from one row before it and marked again.
		/// </summary>
		private void FindInLog(string findText, int startFindRow) {
			this.ResetCurrent();
			int found = this._model.FindInLogOINV(findText, startFindRow, this.MaxRowNum, this.MaxRowShow);
			if (((found >= 0) 
						&& (this.SetFinded(found) == false))) {
				this.LogRows.Clear();
				this.LogRows = new global::System.Collections.ObjectModel.ObservableCollection<OINVLogRow>(this.GetRows((found - 1)));
				this.SetFinded(found);
			}
		}
		
		private bool SetFinded(int findRowNum) {
			OINVLogRow found = this.LogRows.SingleOrDefault(x => (x.NumRow == findRowNum));
			if ((found != null)) {
				if ((found.IsCurrent == false)) {
					found.ChangeCurrent();
				}
				this._currentItem = found;
				int VisibleRowsCount = this.VisibleRowsCount;
				// Matches more than a screenful before the last row go to the top of the view;
				// later ones are only scrolled into view.
				this.LogRowsView.ScrollTo(found, (((findRowNum < (this.MaxRowNum - VisibleRowsCount)) 
								? global::Xamarin.Forms.ScrollToPosition.Start : global::Xamarin.Forms.ScrollToPosition.MakeVisible)), false);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Turns the scanned barcode into the article key the log is searched by and searches from
		/// the start; warns and returns false when no row ends up current.
		/// </summary>
		public bool FindInLog(string barCode)
		{
			string key = this._model.OINVModel.MainModel.GetBCArticleKey(barCode);
			this.FindInLog(key, -1);
			if ((((this._currentItem == null) 
						|| (this._currentItem.IsCurrent == false))))
			{
				DraneRex.Dialogs.MessageBox.Show($"Элемент журнала с штрихкодом {key} не найден!", "Внимание!", DraneRex.Dialogs.MessageBoxButtons.OK, DraneRex.Dialogs.MessageBoxIcon.Asterisk);
				return false;
			}
			return true;
		}

		private void OnCancelDel(object sender, global::System.EventArgs e) {
			this.ShowBottom(false);
		}
		
		/// <summary>
		/// The delete dialog gets the current and checked rows; its callback closes it and calls
		/// DeleteLog unless the chosen type is -1.
		/// </summary>
		private void OnConfirmDel(object sender, global::System.EventArgs e) {
			if (((this.LogRows == null) 
						|| (this.LogRows.Count == 0))) {
				DraneRex.Dialogs.MessageBox.Show("Нет позиций журнала для удаления!", "Внимание!", DraneRex.Dialogs.MessageBoxButtons.OK, DraneRex.Dialogs.MessageBoxIcon.Asterisk);
				return;
			}
			if ((this._logDeleteDlg == null)) {
				this._logDeleteDlg = new global::DraneRex.Dialogs.PROCLogDelete(this._currentItem, this.SelectedRows, (sndr, selData) => {
					this.Navigation.PopModalAsync();
					this._logDeleteDlg = null;
					if ((selData.Item1 != -1))
					{
						this.DeleteLog(selData.Item1, selData.Item2);
					}
				});
				this.Navigation.PushModalAsync(this._logDeleteDlg);
			}
		}

		/// <summary>
		/// Swaps the normal and confirm-delete bottom bars and shows checkboxes on every loaded row
		/// only in delete mode.
		/// </summary>
		private void ShowBottom(bool isShowDel) {
			this.BottomStackConfirmDel.IsVisible = isShowDel;
			this.BottomStack.IsVisible = (isShowDel == false);
			if (((this.LogRows != null) 
						&& this.LogRows.Count > 0)) {
				foreach (var row in this.LogRows) {
					row.IsShowCheck = isShowDel;
				}
			}
		}
	}
}
