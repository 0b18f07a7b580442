using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORCV
{
    /// <summary>
    /// Выбор заказа поставщику для нового приёма; null - отказ от выбора.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORCVNewDlg : ContentPage
    {
        private readonly ORCVModel _model;
        private EventHandler<Callemex_ORCVJob> _onSelect;

        public ORCVNewDlg(ORCVModel model, EventHandler<Callemex_ORCVJob> onSelect)
        {
            _model = model;
            _onSelect = onSelect;
            InitializeComponent();
            // The list starts with no document filter.
            Reload(null);
        }

        private void Reload(string docID)
        {
            _model.GetDocsSRV(docID, (sndr, docs) => DocsView.ItemsSource = docs);
        }

        private void OnFind(object sender, EventArgs e)
        {
            Reload(string.IsNullOrWhiteSpace(DocEB.Text) ? null : DocEB.Text.Trim());
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is Callemex_ORCVJob doc)
                Return(doc);
        }

        private void OnBack(object sender, EventArgs e) => Return(null);

        protected override bool OnBackButtonPressed()
        {
            Return(null);
            // Returning true stops the platform from popping the page; the callback's owner closes
            // it.
            return true;
        }

        private void Return(Callemex_ORCVJob doc)
        {
            // The handler is cleared before it is called, so a selection followed by back, or a
            // double tap, reports only once.
            var handler = _onSelect;
            _onSelect = null;
            handler?.Invoke(this, doc);
        }
    }
}
