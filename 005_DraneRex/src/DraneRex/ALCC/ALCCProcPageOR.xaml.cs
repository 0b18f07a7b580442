using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ALCC
{
    /// <summary>
    /// Заказ поставщика: заказано, посчитано, уже поступило и не поступило по товарам
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ALCCProcPageOR : ContentPage
    {
        private ALCCProcModel _model;

        public ALCCProcDlg ParentDlg => (ALCCProcDlg)Parent;

        public ObservableCollection<ALCCORRow> SpecRows
        {
            get { return SpecRowsView.ItemsSource as ObservableCollection<ALCCORRow>; }
            set { SpecRowsView.ItemsSource = value; }
        }

        public ALCCProcPageOR()
        {
            InitializeComponent();
        }

        public void SetModel(ALCCProcModel model)
        {
            _model = model;
        }

        public void ReloadSpec()
        {
            // Always rebuilt, with no IsNeedReloadSpec check.
            SpecRows = new ObservableCollection<ALCCORRow>(_model.GetORSpec());
        }
    }
}
