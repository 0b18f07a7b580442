using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.MARK
{
    /// <summary>
    /// Позиции документа и посчитанные по ним коды
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MARKProcPageSpec : ContentPage
    {
        private MARKProcModel _model;

        public MARKProcDlg ParentDlg => (MARKProcDlg)Parent;

        public ObservableCollection<Callemex_Spec> SpecRows
        {
            get { return SpecRowsView.ItemsSource as ObservableCollection<Callemex_Spec>; }
            set { SpecRowsView.ItemsSource = value; }
        }

        public MARKProcPageSpec()
        {
            InitializeComponent();
        }

        public void SetModel(MARKProcModel model)
        {
            _model = model;
        }

        public void ReloadSpec()
        {
            // The list is rebuilt only on first show or after the log changed. The scan and log
            // pages set IsNeedReloadSpec.
            if (!ParentDlg.IsNeedReloadSpec && SpecRows != null) return;
            SpecRows = new ObservableCollection<Callemex_Spec>(_model.GetSpec());
            ParentDlg.IsNeedReloadSpec = false;
        }
    }
}
