using System.Collections.ObjectModel;
using System.Linq;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.SWPI
{
    /// <summary>
    /// Спецификация документа: затребовано и собрано по каждому товару
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SWPIProcPageSpec : ContentPage
    {
        private SWPIProcModel _model;

        public ObservableCollection<SWPISpecRow> SpecRows { get; private set; } = new ObservableCollection<SWPISpecRow>();

        public SWPIProcPageSpec()
        {
            InitializeComponent();
        }

        public void SetModel(SWPIProcModel model)
        {
            _model = model;
        }

        public void ReloadSpec()
        {
            SpecRows = new ObservableCollection<SWPISpecRow>(_model.GetSpec());
            SpecRowsView.ItemsSource = SpecRows;
            ((SWPIProcDlg)Parent).IsNeedReloadSpec = false;
        }

        /// <summary>
        /// Товар со штрихкодом (артикулом) выделяется в спецификации
        /// </summary>
        public void FindInSpec(string barcode)
        {
            // Reloading first gives fresh rows, so only the found row ends up selected.
            ReloadSpec();
            // A barcode with no card is compared as it is, so a typed article is still found.
            string article = _model.GetBCDataDB(_model.MainModel.GetBCArticleKey(barcode))?.Article ?? barcode;
            SWPISpecRow row = SpecRows.FirstOrDefault(x => x.Article == article);
            if (row == null)
            {
                MessageBox.Show($"Товар со штрихкодом {barcode} в спецификации не найден", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            row.IsSelected = true;
            // Scrolls without animation.
            SpecRowsView.ScrollTo(row, ScrollToPosition.MakeVisible, false);
        }
    }
}
