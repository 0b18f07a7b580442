using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORSH
{
    /// <summary>
    /// Выбор заказа для новой отгрузки; null - отказ от выбора.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORSHNewDlg : ContentPage
    {
        /// <summary>
        /// Both fields are set before InitializeComponent, so the Reload call right after it always
        /// has a model to query.
        /// </summary>
        private readonly ORSHModel _model;
        private EventHandler<CallemexDocORSH> _onSelect;

        public ORSHNewDlg(ORSHModel model, EventHandler<CallemexDocORSH> onSelect)
        {
            _model = model;
            _onSelect = onSelect;
            InitializeComponent();
            Reload(null);
        }

        private void Reload(string docID)
        {
            _model.GetDocsSRV(docID, (sndr, docs) => DocsView.ItemsSource = docs);
        }

        private void OnFind(object sender, EventArgs e)
        {
            // Blank or whitespace-only text reloads with a null id, the same as the first load;
            // other text is trimmed first.
            Reload(string.IsNullOrWhiteSpace(DocEB.Text) ? null : DocEB.Text.Trim());
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is CallemexDocORSH doc)
                Return(doc);
        }

        private void OnBack(object sender, EventArgs e) => Return(null);

        protected override bool OnBackButtonPressed()
        {
            Return(null);
            // Returning true keeps the platform from popping the page. Closing is left to the
            // selection handler, which gets null.
            return true;
        }

        private void Return(CallemexDocORSH doc)
        {
            // The handler is cleared before it is invoked, so it runs at most once. Any later tap,
            // Back or hardware back does nothing.
            var handler = _onSelect;
            _onSelect = null;
            handler?.Invoke(this, doc);
        }
    }
}
