/*
 * Shows a list of documents of one of three kinds, loaded from the server for a number of days
 * back, and returns the one the user picks. GetDocs fills DocRows from the server reply. A tap on
 * a row or the list's ItemSelected event stores the row in _selectedItem. OnSelect, Enter or the
 * select button then fetch the full document through GetDocSrv and convert it with
 * Callemex_MARK.Fill. The result goes to the constructor's handler, and a null result means the
 * user left. _docType picks the server call in every branch, and the add-document dialogs either
 * reselect a row in the current list or hand a new row straight to the handler.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;

namespace DraneRex.MARK
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MARKSelectDocDlg : ContentPage, IAddDoc
    {
        /// <summary>
        /// Gives the list and single-document server calls. MainModel is also read through it to
        /// check the last exception.
        /// </summary>
        private MARKSelectDocModel _model;
        /// <summary>
        /// Cell whose view was last highlighted by a tap. The next tap restores its colour before
        /// highlighting the new cell.
        /// </summary>
        private ViewCell _oldCell;
        /// <summary>
        /// Last row reported by the list's ItemSelected event, and the row OnSelect sends to the
        /// server. Reloading the list clears it, so it never points to a row that is no longer
        /// shown.
        /// </summary>
        private Callemex_MARK _selectedItem;
        /// <summary>
        /// Receives the chosen document, or null when the page is left through the back button.
        /// </summary>
        private EventHandler<Callemex_MARK> _onSelectHandler;
        /// <summary>
        /// Open add-document dialogs, or null. Each is set while its modal page is shown, which
        /// stops a second one opening, and is cleared in its callback.
        /// </summary>
        private AddDocDlg _addDocDlg;
        private MARKAddDocUIDlg _addDocUIDlg;
        /// <summary>
        /// Set once in the constructor. Values other than 1, 2 and 3 make GetDocs and GetDocSrv do
        /// nothing.
        /// </summary>
        private int _docType;

        public MainModel MainModel { get { return _model.MainModel; } }

        /// <summary>
        /// docType: 1 - накладные поставщика, 2 - накладные на перемещение, 3 - УПД на приход
        /// </summary>
        public MARKSelectDocDlg(MARKSelectDocModel model, int docType, EventHandler<Callemex_MARK> onSelectHandler)
        {
            _model = model;
            _docType = docType;
            _onSelectHandler = onSelectHandler;
            InitializeComponent();
            // The constructor uses the saved day count both to fill the entry box and to run the
            // first load, so the box and the list start in step.
            HeaderText.Text = docType == 1 ? "Накладные поставщика" : docType == 2 ? "Накладные на перемещение" : "УПД на приход";
            int deltaDays = UserSettings.GetDeltaDays("MARK");
            ebDays.Text = deltaDays.ToString();
            GetDocs(string.Empty, deltaDays);
        }

        public ObservableCollection<Callemex_MARK> DocRows
        {
            // Returns null when the list has no items or its source is some other collection type.
            // OnSelect treats that the same as an empty list.
            get { return DocRowsView.ItemsSource as ObservableCollection<Callemex_MARK>; }
            set { DocRowsView.ItemsSource = value; _selectedItem = null; }
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            // Sizes the load button from the page, e.g. a 400-wide stack gives a 240-wide button
            // that is 1.5 times as tall as the other button.
            btLoadWE.WidthRequest = 0.6 * MainStack.Width;
            btLoadWE.HeightRequest = btStartByDoc.Height * 1.5;
        }

        /// <summary>
        /// Handles a tap on a row's layout and finds the cell two parents up. It moves the
        /// highlight from the previous cell and row to this one. Setting the list's SelectedItem
        /// raises ItemSelected, so OnSelectItem updates _selectedItem. Any exception on the way is
        /// swallowed.
        /// </summary>
        private void OnCellClicked(object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    StackLayout layout = (StackLayout)sender;
                    if (_oldCell != null)
                    {
                        _oldCell.View.BackgroundColor = BaseControl.EditColor;
                        _oldCell = null;
                    }
                    if (layout != null)
                    {
                        ViewCell cell = (ViewCell)layout.Parent.Parent;
                        if (cell.View != null)
                        {
                            Callemex_MARK item = cell.BindingContext as Callemex_MARK;
                            if (item != null)
                            {
                                // The row colours are swapped only when the tapped item differs
                                // from the current selection, but the cell highlight is always
                                // reapplied.
                                if (DocRowsView.SelectedItem != item)
                                {
                                    if (DocRowsView.SelectedItem != null)
                                    {
                                        Callemex_MARK row = DocRowsView.SelectedItem as Callemex_MARK;
                                        if (row != null)
                                        {
                                            row.BackColor = BaseControl.EditColor;
                                        }
                                    }
                                    item.BackColor = BaseControl.BackGroundColor;
                                    DocRowsView.SelectedItem = item;
                                }
                            }
                            cell.View.BackgroundColor = BaseControl.BackGroundColor;
                            _oldCell = cell;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Null selections are ignored, so clearing the list's selection keeps the last chosen row
        /// until DocRows is replaced.
        /// </summary>
        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem != null)
            {
                _selectedItem = e.SelectedItem as Callemex_MARK;
            }
        }

        private void OnLoad(object sender, EventArgs e)
        {
            int deltaDays = 0;
            // The typed day count reaches GetDocs only when it parses as an integer. Otherwise a
            // warning is shown and the list stays as it is.
            if (!ServiceFunc.TryParseInt(ebDays.Text, out deltaDays))
            {
                MessageBox.Show("Количество дней должно быть целым числом >= 0", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            GetDocs(string.Empty, deltaDays);
        }

        /// <summary>
        /// Requests the document list for the current kind. partId is passed through to the server
        /// call, and FindAndGetDoc uses it as a search string. Each reply callback stops at a
        /// recorded MainModel exception and leaves the old list in place. Otherwise it maps each
        /// element through Callemex_MARK.Fill. An empty or null reply sets DocRows to null, so
        /// OnSelect then reports that there are no documents.
        /// </summary>
        private void GetDocs(string partId, int deltaDays)
        {
            if(_docType == 1)
            {
                _model.ReadWEListSRV(partId, deltaDays, (sndr, ev) =>
                {
                    if (MainModel.LastException != null)
                    {
                        ErrorHandler.Report(MainModel.LastException);
                        return;
                    }
                    if (ev != null && ev.Length > 0)
                    {
                        List<Callemex_MARK> result = new List<Callemex_MARK>();
                        var list = ev;
                        if (list != null && list.Length > 0)
                        {
                            for (int i = 0; i < list.Length; i++)
                            {
                                var elemnt = list[i];
                                result.Add(Callemex_MARK.Fill(elemnt));
                            }
                        }
                        DocRows = new ObservableCollection<Callemex_MARK>(result);
                    }
                    else
                    {
                        DocRows = null;
                    }
                });
            }
            else if(_docType == 2)
            {
                _model.ReadIWListSRV(partId, deltaDays, (sndr, ev) =>
                {
                    if (MainModel.LastException != null)
                    {
                        ErrorHandler.Report(MainModel.LastException);
                        return;
                    }
                    if (ev != null && ev.Length > 0)
                    {
                        List<Callemex_MARK> result = new List<Callemex_MARK>();
                        var list = ev;
                        if (list != null && list.Length > 0)
                        {
                            for (int i = 0; i < list.Length; i++)
                            {
                                var elemnt = list[i];
                                result.Add(Callemex_MARK.Fill(elemnt));
                            }
                        }
                        DocRows = new ObservableCollection<Callemex_MARK>(result);
                    }
                    else
                    {
                        DocRows = null;
                    }
                });
            }
            else if(_docType == 3)
            {
                _model.ReadUIListSRV(partId, deltaDays, (sndr, ev) =>
                {
                    if (MainModel.LastException != null)
                    {
                        ErrorHandler.Report(MainModel.LastException);
                        return;
                    }
                    if (ev != null && ev.Length > 0)
                    {
                        List<Callemex_MARK> result = new List<Callemex_MARK>();
                        var list = ev;
                        if (list != null && list.Length > 0)
                        {
                            for (int i = 0; i < list.Length; i++)
                            {
                                var elemnt = list[i];
                                result.Add(Callemex_MARK.Fill(elemnt));
                            }
                        }
                        DocRows = new ObservableCollection<Callemex_MARK>(result);
                    }
                    else
                    {
                        DocRows = null;
                    }
                });
            }
            // The day count is saved as soon as a request is issued, whatever the reply turns out
            // to be. This also happens for a kind that sent no request.
            UserSettings.SetDeltaDays("MARK", deltaDays);
        }

        private void OnAcepted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passing null tells the caller the page was left without a choice.
        /// </summary>
        private void Exit()
        {
            _onSelectHandler.Invoke(null, null);
        }

        private void OnSelect(object sender, EventArgs e)
        {
            OnSelect();
        }

        /// <summary>
        /// Shared by the button and the Enter key. It needs a non-empty list and a stored selection
        /// before it asks the server for the full document by its ID.
        /// </summary>
        private void OnSelect()
        {
            if ((DocRows == null) || (DocRows.Count == 0))
            {
                MessageBox.Show("Отсутствуют документы!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (_selectedItem == null)
            {
                MessageBox.Show("Выберите документ", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            GetDocSrv(_selectedItem.ID);
        }

        /// <summary>
        /// Fetches the full document of the current kind and passes the converted row to the
        /// selection handler. If the lookup returns null, the helper has already shown a message
        /// and the handler is not called, so the page stays open.
        /// </summary>
        public void GetDocSrv(string docID)
        {
            if (_docType == 1)
            {
                GetWESrv(docID, (sndr, doc) =>
                {
                    if (doc != null)
                    {
                        Callemex_MARK res = Callemex_MARK.Fill(doc);
                        _onSelectHandler.Invoke(null, res);
                    }
                });
            }
            else if (_docType == 2)
            {
                GetIWSrv(docID, (sndr, doc) =>
                {
                    if (doc != null)
                    {
                        Callemex_MARK res = Callemex_MARK.Fill(doc);
                        _onSelectHandler.Invoke(null, res);
                    }
                });
            }
            else if (_docType == 3)
            {
                GetUISrv(docID, (sndr, doc) =>
                {
                    if (doc != null)
                    {
                        Callemex_MARK res = Callemex_MARK.Fill(doc);
                        _onSelectHandler.Invoke(null, res);
                    }
                });
            }
        }

        /// <summary>
        /// Each of the three lookups below reports a missing document with a message that includes
        /// docID, and still calls onFindHandler with null so callers can react.
        /// </summary>
        public void GetWESrv(string docID, EventHandler<CallemexDocWE> onFindHandler)
        {
            _model.ReadWESRV(docID, (sender, doc) =>
            {
                if (doc != null)
                {
                    onFindHandler.Invoke(null, doc);
                }
                else
                {
                    MessageBox.Show(string.Format("Ошибка поиска документа для подсчёта № {0}", docID), "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    onFindHandler.Invoke(null, null);
                }
            });
        }

        public void GetIWSrv(string docID, EventHandler<CallemexDocIW> onFindHandler)
        {
            _model.ReadIWSRV(docID, (sender, doc) =>
            {
                if (doc != null)
                {
                    onFindHandler.Invoke(null, doc);
                }
                else
                {
                    MessageBox.Show(string.Format("Ошибка поиска документа для подсчёта № {0}", docID), "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    onFindHandler.Invoke(null, null);
                }
            });
        }

        public void GetUISrv(string docID, EventHandler<CallemexDocUI> onFindHandler)
        {
            _model.ReadUISRV(docID, (sender, doc) =>
            {
                if (doc != null)
                {
                    onFindHandler.Invoke(null, doc);
                }
                else
                {
                    MessageBox.Show(string.Format("Ошибка поиска УПД для подсчёта № {0}", docID), "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    onFindHandler.Invoke(null, null);
                }
            });
        }

        /// <summary>
        /// Returning true keeps the platform from popping the page itself. Leaving goes through the
        /// handler instead.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            Exit();
            return true;
        }

        /// <summary>
        /// The key handler is added here and removed in OnDisappearing. Only the visible page
        /// therefore reacts to Enter, and each appearance is balanced by one removal.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
            {
                btSelect.Focus();
            }
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Android.Views.Keycode keyCode)
        {
            if ((keyCode == Android.Views.Keycode.Enter) && MainActivity.Instance.IsHardwareKeys)
            {
                OnSelect();
            }
        }

        /// <summary>
        /// For kind 3 a dialog for creating a document of that kind is opened; otherwise the
        /// general add dialog is used. Each modal is closed in its own callback before the result
        /// is acted on.
        /// </summary>
        private void OnAddDoc(object sender, EventArgs e)
        {
            // создаём УПД
            if ((_docType == 3) && (_addDocUIDlg == null))
            {
                _addDocUIDlg = new MARKAddDocUIDlg(this, (sndr, uiDate) =>
                {
                    Navigation.PopModalAsync();
                    _addDocUIDlg = null;
                    // Item1 false with an ID in Item2 means the document should already be in the
                    // list, so it is selected and scrolled to. SingleOrDefault gives null when the
                    // ID is absent and throws when two rows share it.
                    if ((uiDate != null) && (uiDate.Item1 == false))
                    {
                        if (!string.IsNullOrEmpty(uiDate.Item2))
                        {
                            // ищем в списке добавленный документ
                            Callemex_MARK item = DocRows?.SingleOrDefault(x => x.ID == uiDate.Item2);
                            _selectedItem = item;
                            DocRowsView.SelectedItem = _selectedItem;
                            DocRowsView.ScrollTo(item, ScrollToPosition.Start, false);
                        }
                    }
                    else if ((uiDate != null) && (uiDate.Item1 == true))
                    {
                        // Item1 true builds a new row flagged IsCreateBeforeUPD from the dialog's
                        // number, date and client, and returns it at once without a server fetch.
                        Callemex_MARK newItem = new Callemex_MARK
                        {
                            IsCreateBeforeUPD = true,
                            DocSupplID = uiDate.Item2,
                            DocType = "UI",
                            CreatedAt = uiDate.Item3,
                            ClientID = uiDate.Item4.ID,
                            ClientName = uiDate.Item4.Name
                        };
                        _onSelectHandler.Invoke(null, newItem);
                    }
                });
                Navigation.PushModalAsync(_addDocUIDlg);
            }
            else if (_addDocDlg == null)
            {
                _addDocDlg = new AddDocDlg(this, (sndr, docId) =>
                {
                    Navigation.PopModalAsync();
                    _addDocDlg = null;
                    if (!string.IsNullOrEmpty(docId))
                    {
                        // ищем в списке добавленный документ
                        Callemex_MARK item = DocRows?.SingleOrDefault(x => x.ID == docId);
                        _selectedItem = item;
                        DocRowsView.SelectedItem = _selectedItem;
                        DocRowsView.ScrollTo(item, ScrollToPosition.Start, false);
                    }
                });
                Navigation.PushModalAsync(_addDocDlg);
            }
        }

        /// <summary>
        /// Part of IAddDoc, called by the add dialogs. An exact name fetches and returns that
        /// document directly. Otherwise the list is reloaded with docID as the filter and zero
        /// days, and zero is also saved as the day setting. onFindHandler is called with null right
        /// after the request is issued, without waiting for the reply.
        /// </summary>
        public void FindAndGetDoc(string docID, bool isExactlyName, EventHandler<string[]> onFindHandler)
        {
            if (isExactlyName)
            {
                GetDocSrv(docID);
            }
            else
            {
                GetDocs(docID, 0);
            }
            onFindHandler.Invoke(null, null);
        }
    }

}
