using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ALCC
{
    /// <summary>
    /// Итог по алкокодам (по ТТН - против её количества и марок)
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ALCCProcPageSpec : ContentPage
    {
        private ALCCProcModel _model;

        public ALCCProcDlg ParentDlg => (ALCCProcDlg)Parent;

        public ObservableCollection<ALCCSpecRow> SpecRows
        {
            get { return SpecRowsView.ItemsSource as ObservableCollection<ALCCSpecRow>; }
            set { SpecRowsView.ItemsSource = value; }
        }

        public ALCCProcPageSpec()
        {
            InitializeComponent();
        }

        public void SetModel(ALCCProcModel model)
        {
            _model = model;
        }

        public void ReloadSpec()
        {
            // With SpecRows still null the first call always loads.
            if (!ParentDlg.IsNeedReloadSpec && SpecRows != null) return;
            SpecRows = new ObservableCollection<ALCCSpecRow>(_model.GetSpec());
            // Cleared only after the rows are rebuilt.
            ParentDlg.IsNeedReloadSpec = false;
        }
    }
}
