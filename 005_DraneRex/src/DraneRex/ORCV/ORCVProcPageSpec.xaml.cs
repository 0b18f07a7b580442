/*
 * Shows the receiving specification as a list of rows and lets the user search, sort and pick a
 * row. A picked row goes either to the parent dialog's scan page or to a barcode or quantity
 * dialog. SetModel must run before ReloadSpec or any search, since those read the stored model.
 * ReloadSpec rebuilds the list only when the parent dialog asks for it, then reapplies the current
 * lSort choice and clears that request. The two dialog fields act as guards against opening a
 * second dialog of the same kind, and their callbacks reset them.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DraneRex.Core;
using DraneRex.Objects;
using DraneRex.Dialogs;


namespace DraneRex.ORCV
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ORCVProcPageSpec : ContentPage
	{
		#region Fields
		/// <summary>
		/// Set by SetModel; the reload, search and selection paths all read it.
		/// </summary>
		private ORCVProcModel _model;
		
		private ORCVSpecRow _currentItem;

		/// <summary>
		/// Non-null while the barcode choice dialog is open; OnSelectListView opens nothing until
		/// its callback resets it.
		/// </summary>
		private ORCVSelectBarcodeDlg _selBCDlg;
		/// <summary>
		/// Non-null while a quantity dialog is open; the single-barcode and no-barcode paths skip
		/// opening another.
		/// </summary>
		private ORCVSelectQuantityDlg _selQtyDlg;
		#endregion

		#region Properties
		/// <summary>
		/// Casts the page's parent, so the page must sit inside an ORCVProcDlg or this throws.
		/// </summary>
		public ORCVProcDlg ParentDlg => (ORCVProcDlg) Parent;

		/// <summary>
		/// Setting moves the IsSelected flag: the old row is cleared before the new one is marked,
		/// and assigning null only clears.
		/// </summary>
		public ORCVSpecRow CurrentItem
		{
			get => _currentItem;
			set
			{
				if (_currentItem != null)
				{
					_currentItem.IsSelected = false;
				}

				_currentItem = value;

				if (_currentItem != null)
				{
					_currentItem.IsSelected = true;
				}
			}

		}

		/// <summary>
		/// Setting swaps the list source and gives lSort the row count, 0 for null; sorting also
		/// goes through here with a new collection.
		/// </summary>
		public ObservableCollection<ORCVSpecRow> SpecRows
		{
			get => SpecRowsView.ItemsSource as ObservableCollection<ORCVSpecRow>;
			set
			{
				SpecRowsView.ItemsSource = value;
				lSort.Positions = value == null ? 0 : value.Count;
			}
		}



		#endregion
		
		#region Constructors
		public ORCVProcPageSpec()
		{
			InitializeComponent();
		}
		#endregion

		#region Event Handlers

		public void SetModel(ORCVProcModel model)
		{
			_model = model;
			SpecRowsView.SeparatorColor = Controls.BaseControl.BackGroundColor;
			BodyStack.BackgroundColor = Controls.BaseControl.BtDisableColor;
			SpecRowsView.HasUnevenRows = false;
			// Rows are five text heights tall, e.g. a TextHeight of 20 gives rows 100 high.
			SpecRowsView.RowHeight = Convert.ToInt32(model.BaseControl.TextHeight * 5);
		}

		public void ReloadSpec()
		{
			if (ParentDlg.IsNeedReloadSpec)
			{
				// Cleared first so no row of the old list keeps its selected flag.
				CurrentItem = null;
				var s = _model.GetSpec();
				SpecRows = new ObservableCollection<ORCVSpecRow>(s);
				SortSpec(lSort.SortString);
				ParentDlg.IsNeedReloadSpec = false;
			}
		}
		private void OnCellClicked(object sender, EventArgs e)
		{
			try
			{


				if (sender != null)
				{
					var s = (StackLayout) sender;
					if (s != null)
					{
						// The tapped StackLayout sits two levels below its ViewCell, whose binding
						// context is the row; any other nesting throws and the catch ignores the
						// tap.
						ViewCell c = (ViewCell) (s.Parent.Parent);
						if (c.View != null)
						{
							var orcvSpecItem = c.BindingContext as ORCVSpecRow;

							CurrentItem = orcvSpecItem;

							if (SpecRowsView.SelectedItem != orcvSpecItem)
							{
								SpecRowsView.SelectedItem = orcvSpecItem;
							}

							OnSelectListView();
						}
					}
				}
			}
			catch (Exception)
			{
				return;
			}
		}

		private bool OnSelectListView()
		{

			// Nothing opens while a barcode dialog is up, with no row chosen, or once the
			// receiving is ended or confidently received.
			if (_selBCDlg == null && CurrentItem != null && !_model.ProcData.IsEnded && !_model.ProcData.IsConfidentReceive)
			{
				ServiceFunc.PlayButtonClick();

				// The article's barcodes pick the path: several open a chooser, one goes to
				// scanning or quantity, none uses the article itself as the code.
				var nc = _model.ORCVModel.MainModel.GetArticleBarcodesBD(CurrentItem.Article, "", false);

				if (nc != null && nc.Count > 1)
				{
					_selBCDlg =
						new ORCVSelectBarcodeDlg(_model, CurrentItem, nc,
							(sndr, ev) =>
							{
								// маркирование товара
								Navigation.PopModalAsync();
								_selBCDlg = null;
								// Marked goods that are neither OSU nor non-mark remainders go to
								// the scan page with the chosen barcode; any other non-null result
								// reloads the list.
								if (ev != null && MainActivity.Instance.IsMark && CurrentItem.IsMarked && !CurrentItem.IsOSU && !CurrentItem.IsNonMarkRemain)
								{
									ParentDlg.CurrentPage = ParentDlg.ScanPage;
									ParentDlg.OnScan(this, ev.Barcode);
								}
								else
								{
									if(ev != null) ReloadSpec();
								}
							});
					Navigation.PushModalAsync(_selBCDlg);
				}
				else if (nc != null && nc.Count == 1 && _selQtyDlg == null)
				{
					if (MainActivity.Instance.IsMark && CurrentItem.IsMarked)
					{
						// маркирование товара

							ParentDlg.CurrentPage = ParentDlg.ScanPage;
							ParentDlg.OnScan(this, nc[0].Barcode);
						
					}
					else
					{
						_selQtyDlg = new ORCVSelectQuantityDlg(_model, CurrentItem, nc[0], (sndr, ev) =>
						{
							Navigation.PopModalAsync();
							_selQtyDlg = null;
							if (ev != null && MainActivity.Instance.IsMark && CurrentItem.IsMarked && !CurrentItem.IsOSU && !CurrentItem.IsNonMarkRemain)
							{
								ParentDlg.CurrentPage = ParentDlg.ScanPage;
								ParentDlg.OnScan(this, ev.Barcode);
							}
							else
							{
								if (ev != null) ReloadSpec();
							}
						});
						Navigation.PushModalAsync(_selQtyDlg);
					}
				}
				else if (nc == null || nc.Count == 0)
				{
					if (_selQtyDlg == null)
					{
						if (MainActivity.Instance.IsMark && CurrentItem.IsMarked)
						{
							// маркирование товара

							ParentDlg.CurrentPage = ParentDlg.ScanPage;
							ParentDlg.OnScan(this, CurrentItem.Article);
						
						}
						else
						{
							// Builds a barcode record from the article with quantity 1 so the
							// quantity dialog can run without a stored barcode.
							var b = new Callemex_Barcode { Type = 0, Barcode = CurrentItem.Article, Quantity = 1 };
							_selQtyDlg = new ORCVSelectQuantityDlg(_model, CurrentItem, b, (sndr, ev) =>
							{
								Navigation.PopModalAsync();
								_selQtyDlg = null;
								if (ev != null) ReloadSpec();
							});
							Navigation.PushModalAsync(_selQtyDlg);
						}
					}
				}
			}

				return false;
		}

		private void OnFind(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(ctrlFind.Text.Trim()))
			{
				MessageBox.Show("Введите строку поиска", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				CurrentItem = FindInSpec();

				if (CurrentItem != null)
				{
					SpecRowsView.ScrollTo(CurrentItem, ScrollToPosition.MakeVisible, false);
				}
				else
				{
					MessageBox.Show("Элемент спецификации с установленными параметрами поиска не найден!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		private ORCVSpecRow FindInSpec()
		{
			// Search starts after the current row and wraps round to it, so repeated finds step
			// through matches; with 5 rows and the current at index 2 the order is 3, 4, 0, 1, 2.
			var ind = 0;

			if (_currentItem != null)
			{
				ind = SpecRows.IndexOf(_currentItem);
			}

			var s = ctrlFind.Text.Trim();
			// Article found for the text as a barcode, tried on each row after the text itself.
			var a = _model.ORCVModel.MainModel.GetArticleByBarcodeBD(s);

			for (int i = ind + 1; i < SpecRows.Count; i++)
			{
				var row = SpecRows[i];
				if (row.FindRow(s)) return row;
				if(!string.IsNullOrEmpty(a) && row.FindRow(a)) return row;
			}

			for (int i = 0; i <= ind && i < SpecRows.Count; i++)
			{
				var row = SpecRows[i];
				if (row.FindRow(s)) return row;
				if(!string.IsNullOrEmpty(a) && row.FindRow(a)) return row;
			}

			// вторая попытка
			if(FindInSpec(s, false))
				return CurrentItem;

			// Reached only when both passes and the barcode-data lookup miss.
			return null;
		}

		public bool FindInSpec(string barcode, bool isShowMess)
		{
			// The code becomes an article key whose stored barcode data gives the article; without
			// that data no row is checked.
			var bc = _model.MainModel.GetBCArticleKey(barcode);
			var a = bc;
			var dat = _model.ORCVModel.MainModel.GetBCDataDB(bc);
			if (dat != null)
			{
				a = dat.Article;
				for (int i = 0; i < SpecRows.Count; i++)
				{
					var row = SpecRows[i];
					if (row.FindRow(a))
					{
						// The first matching row becomes current and is scrolled into view.
						CurrentItem = row;
						SpecRowsView.ScrollTo(row, ScrollToPosition.MakeVisible, false);
						return true;
					}
				}
			}

			if (isShowMess)
			{
				MessageBox.Show(string.Format("Элемент спецификации с штрихкодом {0} не найден!", bc), "Внимание!",
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return false;
		}

		/// <summary>
		/// Same search, but a miss is reported to the user.
		/// </summary>
		public bool FindInSpec(string barcode)
		{
			return FindInSpec(barcode, true);
		}
		private void OnSort(object sender, string value)
		{
			SortSpec(value);
		}

		private void SortSpec(string valueSort)
		{
			// The key comes from lSort's text; an unknown value leaves the order as it is.
			if (SpecRows != null)
			{
				if (valueSort == "№ п/п")
				{
					// по нз
					SpecRows = new ObservableCollection<ORCVSpecRow>(
						SpecRows.OrderBy(x => x.NumRow));
				}
				else if (valueSort == "артикул")
				{
					// по артиклу
					SpecRows = new ObservableCollection<ORCVSpecRow>(
						SpecRows.OrderBy(x => x.Article));
				}
				else if (valueSort == "название")
				{
					// по названию
					SpecRows = new ObservableCollection<ORCVSpecRow>(
						SpecRows.OrderBy(x => x.Title));
				}
			}
		}
		#endregion
	}
}
