using System;
using System.Collections.ObjectModel;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.SWPI
{
    /// <summary>
    /// Выбор документа (складского требования или заказа клиента) для новой комплектации: из загруженных за последние дни
    /// или по номеру; результат - номер и тип документа, null - отказ от выбора.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SWPINewDlg : ContentPage
    {
        /// <summary>
        /// Cleared on the first Return, so the caller gets exactly one result even if back and a
        /// selection arrive together.
        /// </summary>
        private EventHandler<Tuple<string, string>> _onSelect;
        private ContentPage _childDlg;

        public SWPIModel SWPIModel { get; }
        public MainModel MainModel => SWPIModel.MainModel;
        public ObservableCollection<CallemexDocSWPI> DocRows { get; private set; }

        public SWPINewDlg(SWPIModel model, EventHandler<Tuple<string, string>> onSelect)
        {
            SWPIModel = model;
            _onSelect = onSelect;
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Only one child dialog at a time; a second tap while one is open is ignored.
            if (_childDlg != null) return;
            ShowChild(new SWPILoadDlg(this, (sndr, isByDoc) =>
            {
                CloseChild();
                // If isByDoc is false, only the load dialog is closed here and nothing further is
                // opened.
                if (isByDoc)
                    ShowChild(new SWPIAddDlg(this, (sndr1, doc) =>
                    {
                        CloseChild();
                        // A null result or an empty number counts as no choice, and this dialog
                        // stays open.
                        if (doc != null && !string.IsNullOrEmpty(doc.Item1))
                            Return(doc);
                    }));
            }));
        }

        private void ShowChild(ContentPage dlg)
        {
            _childDlg = dlg;
            Navigation.PushModalAsync(dlg);
        }

        private void CloseChild()
        {
            if (_childDlg == null) return;
            // The field is cleared before the pop, so a repeated call does not pop a second page.
            _childDlg = null;
            Navigation.PopModalAsync();
        }

        /// <summary>
        /// Документы на комплектацию за последние deltaDays дней (0 - за все дни)
        /// </summary>
        public void GetDocs(int deltaDays)
        {
            SWPIModel.GetDocsSRV(deltaDays, (sndr, docs) =>
            {
                // null means the request failed or was cancelled, and the current list is kept.
                if (docs == null)
                    return;
                DocRows = new ObservableCollection<CallemexDocSWPI>(docs);
                DocsView.ItemsSource = DocRows;
            });
        }

        /// <summary>
        /// Задания комплектации на терминале удаляются перед загрузкой документов
        /// </summary>
        public void IsDelSWPIsAndLoad(int deltaDays)
        {
            MessageBox.Show("Задания комплектации на терминале будут удалены. Продолжать?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
            {
                if (ev != DialogResult.Yes)
                    return;
                // Jobs are deleted before the documents are requested, and only after the user
                // confirms.
                SWPIModel.DeleteJobsDB();
                GetDocs(deltaDays);
            });
        }

        public void FindAndGetDoc(string docID, bool isExact, EventHandler<Tuple<string, string>[]> onDone)
        {
            SWPIModel.FindDocsSRV(docID, isExact, onDone);
        }

        /// <summary>
        /// Штрихкод документа "SW|номер" выбирает документ с этим номером
        /// </summary>
        public void OnScan(object sender, string barcode)
        {
            // The first three characters are the type prefix. "SW|12345" searches exactly for
            // "12345".
            FindAndGetDoc(barcode.Substring(3), true, (sndr, docs) =>
            {
                if (docs == null)
                    return;
                // Only a single match is accepted; none or several give the not-found message.
                if (docs.Length == 1)
                {
                    CloseChild();
                    Return(docs[0]);
                }
                else
                    MessageBox.Show($"Документ {barcode.Substring(3)} не найден", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            });
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is CallemexDocSWPI doc)
                FindAndGetDoc(doc.Id, true, (sndr, docs) =>
                {
                    // When several documents match, the first one is taken.
                    if (docs != null && docs.Length > 0)
                        Return(docs[0]);
                });
        }

        private void OnBack(object sender, EventArgs e) => Return(null);

        protected override bool OnBackButtonPressed()
        {
            Return(null);
            // Returning true suppresses the default back navigation; the caller pops this page in
            // its callback.
            return true;
        }

        private void Return(Tuple<string, string> doc)
        {
            var handler = _onSelect;
            _onSelect = null;
            handler?.Invoke(this, doc);
        }
    }
}
