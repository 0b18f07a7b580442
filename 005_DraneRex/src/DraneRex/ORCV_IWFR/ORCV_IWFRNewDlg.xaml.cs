using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORCV_IWFR
{
    /// <summary>
    /// Выбор документа поставки (заказ поставщику или накладная на перемещение), по дате в выбранном порядке; null - отказ
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORCV_IWFRNewDlg : ContentPage
    {
        private readonly ORCV_IWFRSortFieldsModel _sort = new ORCV_IWFRSortFieldsModel();
        private EventHandler<Callemex_MARK> _onSelect;
        private List<Callemex_MARK> _docs = new List<Callemex_MARK>();

        public ORCV_IWFRNewDlg(ORCV_IWFRModel model, EventHandler<Callemex_MARK> onSelect)
        {
            _onSelect = onSelect;
            InitializeComponent();
            SortGroup.BindingContext = _sort;
            // Any change in the sort model re-sorts the list that is already loaded.
            _sort.PropertyChanged += (sndr, ev) => ShowDocs();
            model.GetDocsSRV((sndr, docs) =>
            {
                // A failed load (null) shows an empty list.
                _docs = docs ?? new List<Callemex_MARK>();
                ShowDocs();
            });
        }

        private void ShowDocs()
        {
            // Index 0 sorts oldest first; any other index sorts newest first.
            DocsView.ItemsSource = _sort.SelectedIndex == 0 ? _docs.OrderBy(x => x.CreatedAt).ToList() : _docs.OrderByDescending(x => x.CreatedAt).ToList();
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is Callemex_MARK doc)
                Return(doc);
        }

        private void OnBack(object sender, EventArgs e) => Return(null);

        protected override bool OnBackButtonPressed()
        {
            Return(null);
            return true;
        }

        private void Return(Callemex_MARK doc)
        {
            // The handler is cleared before it is called, so only one choice is reported.
            var handler = _onSelect;
            _onSelect = null;
            handler?.Invoke(this, doc);
        }
    }
}
