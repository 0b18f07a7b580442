using System.Collections.ObjectModel;
using System.Linq;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORSH
{
    /// <summary>
    /// Спецификация заказа: заказано, отгружено ранее и отсканировано по каждому товару
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORSHProcPageSpec : ContentPage
    {
        private ORSHProcModel _model;

        public ObservableCollection<ORSHSpecRow> SpecRows { get; private set; } = new ObservableCollection<ORSHSpecRow>();

        public ORSHProcPageSpec()
        {
            InitializeComponent();
        }

        public void SetModel(ORSHProcModel model)
        {
            _model = model;
        }

        /// <summary>
        /// A new collection replaces the old one on each call. Parent must be an ORSHProcDlg, or
        /// the cast fails.
        /// </summary>
        public void ReloadSpec()
        {
            SpecRows = new ObservableCollection<ORSHSpecRow>(_model.GetSpec());
            SpecRowsView.ItemsSource = SpecRows;
            ((ORSHProcDlg)Parent).IsNeedReloadSpec = false;
        }

        /// <summary>
        /// Товар со штрихкодом (артикулом) выделяется в спецификации
        /// </summary>
        public void FindInSpec(string barcode)
        {
            // The rows are reloaded first, so the selection is made on current data.
            ReloadSpec();
            // If the barcode resolves to no product, the barcode text itself is compared with
            // Article.
            string article = _model.GetBCDataDB(_model.MainModel.GetBCArticleKey(barcode))?.Article ?? barcode;
            ORSHSpecRow row = SpecRows.FirstOrDefault(x => x.Article == article);
            if (row == null)
            {
                MessageBox.Show($"Товар со штрихкодом {barcode} в спецификации не найден", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            row.IsSelected = true;
            // Only the matched row is marked selected; it is scrolled into view without animation.
            SpecRowsView.ScrollTo(row, ScrollToPosition.MakeVisible, false);
        }
    }
}
