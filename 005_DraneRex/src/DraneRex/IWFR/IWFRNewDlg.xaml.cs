using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.IWFR
{
    /// <summary>
    /// Выбор накладной на перемещение для нового приёма, с фильтром по месту хранения-источнику; null - отказ от выбора.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IWFRNewDlg : ContentPage
    {
        private readonly IWFRModel _model;
        private readonly IWFRFilterIW _filter;
        private EventHandler<CallemexDocIWFR> _onSelect;
        private CallemexDocIWFR[] _docs = new CallemexDocIWFR[0];

        public IWFRNewDlg(IWFRModel model, EventHandler<CallemexDocIWFR> onSelect)
        {
            _model = model;
            _onSelect = onSelect;
            InitializeComponent();
            _filter = new IWFRFilterIW(string.Empty, false, true);
            _filter.FilterChanged += (sndr, ev) => ShowDocs();
            FilterLayout.Children.Add(_filter);
            // A null number means no number filter, so the first load lists all documents the
            // model returns.
            Reload(null);
        }

        private void Reload(string docID)
        {
            _model.GetDocsSRV(docID, (sndr, docs) =>
            {
                // A null result (error or cancel) becomes an empty array, so ShowDocs can filter
                // without a null check.
                _docs = docs ?? new CallemexDocIWFR[0];
                ShowDocs();
            });
        }

        private void ShowDocs()
        {
            FilterLB.Text = "Фильтр: " + _filter.HeaderStr;
            // The location filter applies only while it is switched on. A blank location after
            // trimming shows all documents.
            string locFrom = _filter.IsOn ? _filter.LocFrom?.Trim() : null;
            // The match is a case-insensitive substring of the source location name. A document
            // with no name matches only when the filter is blank.
            DocsView.ItemsSource = string.IsNullOrEmpty(locFrom) ? _docs
                : _docs.Where(x => (x.LocNameFrom ?? string.Empty).IndexOf(locFrom, StringComparison.OrdinalIgnoreCase) >= 0).ToArray();
        }

        private void OnFind(object sender, EventArgs e)
        {
            Reload(string.IsNullOrWhiteSpace(DocEB.Text) ? null : DocEB.Text.Trim());
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is CallemexDocIWFR doc)
                Return(doc);
        }

        private void OnBack(object sender, EventArgs e) => Return(null);

        protected override bool OnBackButtonPressed()
        {
            Return(null);
            // Returning true cancels the platform's back navigation; the selection handler gets
            // null instead.
            return true;
        }

        private void Return(CallemexDocIWFR doc)
        {
            // The handler is cleared before it is invoked, so only the first selection or back
            // press reaches the caller.
            var handler = _onSelect;
            _onSelect = null;
            handler?.Invoke(this, doc);
        }
    }
}
