using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.OCPI
{
    /// <summary>
    /// Выбор заказа клиента для новой комплектации или завершённой комплектации для просмотра, передачи, возврата в работу.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OCPINewDlg : ContentPage
    {
        private OCPIClosedDlg _closedDlg;
        private bool _isClosed;

        public OCPIModel OCPIModel { get; }
        public MainModel MainModel => OCPIModel.MainModel;

        public OCPINewDlg(OCPIModel model)
        {
            OCPIModel = model;
            InitializeComponent();
            // The list opens unfiltered; the search handler also passes null for a blank box.
            Reload(null);
        }

        private void Reload(string docID)
        {
            OCPIModel.GetDocsSRV(docID, (sndr, docs) => DocsView.ItemsSource = docs);
        }

        private void OnFind(object sender, EventArgs e)
        {
            Reload(string.IsNullOrWhiteSpace(DocEB.Text) ? null : DocEB.Text.Trim());
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is CallemexDocOCPI doc)
                Close(doc.Id, null);
        }

        private void OnClosed(object sender, EventArgs e)
        {
            // Only one list of finished picks opens at a time; a repeated tap while it is shown
            // does nothing.
            if (_closedDlg != null) return;
            _closedDlg = new OCPIClosedDlg(this, OCPIModel.GetEndedDB());
            Navigation.PushModalAsync(_closedDlg);
        }

        /// <summary>
        /// Закрытие списка завершённых комплектаций: с возвратом в работу или выбором для просмотра комплектация открывается
        /// </summary>
        public void CloseOCPIClosedDlg(bool isReturn, string guid, string procType)
        {
            if (_closedDlg == null) return;
            Navigation.PopModalAsync();
            // The field is cleared before the guid check, so a cancelled list (empty guid) can be
            // opened again.
            _closedDlg = null;
            if (string.IsNullOrEmpty(guid))
                return;
            // The job is returned to work before Close hands its guid to the model.
            if (isReturn)
                OCPIModel.ReturnToWorkDB(guid);
            Close(null, guid);
        }

        private void OnBack(object sender, EventArgs e) => Close(null, null);

        protected override bool OnBackButtonPressed()
        {
            Close(null, null);
            // Returning true keeps the page on screen; closing goes through the model instead.
            return true;
        }

        private void Close(string docID, string guid)
        {
            // Closing is one-shot, so a selection, the back button and the back tap reach
            // CloseNewDlg once between them.
            if (_isClosed) return;
            _isClosed = true;
            OCPIModel.CloseNewDlg(docID, guid);
        }
    }
}
