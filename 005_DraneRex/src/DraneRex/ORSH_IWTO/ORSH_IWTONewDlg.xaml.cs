using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORSH_IWTO
{
    /// <summary>
    /// Выбор: новая отгрузка по заказу или перемещения, или завершённые отгрузки (передача, просмотр, возврат в работу).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORSH_IWTONewDlg : ContentPage
    {
        private ORSH_IWTOClosedDlg _closedDlg;

        public ORSH_IWTOModel ORSH_IWTOModel { get; }
        public MainModel MainModel => ORSH_IWTOModel.MainModel;

        public ORSH_IWTONewDlg(ORSH_IWTOModel model)
        {
            ORSH_IWTOModel = model;
            InitializeComponent();
        }

        /// <summary>
        /// A new process of the chosen type: not a return to work and no GUID.
        /// </summary>
        private void OnORSH(object sender, EventArgs e) => ORSH_IWTOModel.CloseNewDlg(false, null, ORSH_IWTOModel.ModelORSH.SHORT_PROCNAME);

        private void OnIWTO(object sender, EventArgs e) => ORSH_IWTOModel.CloseNewDlg(false, null, ORSH_IWTOModel.ModelIWTO.SHORT_PROCNAME);

        private void OnClosed(object sender, EventArgs e)
        {
            // This stops repeated taps from pushing a second list of finished shipments.
            if (_closedDlg != null) return;
            _closedDlg = new ORSH_IWTOClosedDlg(this, ORSH_IWTOModel.GetEndedDB());
            Navigation.PushModalAsync(_closedDlg);
        }

        /// <summary>
        /// Закрытие списка завершённых отгрузок: выбранная отгрузка открывается (isReturn - с возвратом в работу)
        /// </summary>
        public void CloseORSH_IWTOClosedDlg(bool isReturn, string guid, string procType)
        {
            // The call is ignored when no list is open. Clearing the field lets a later tap open a
            // new list.
            if (_closedDlg == null) return;
            Navigation.PopModalAsync();
            _closedDlg = null;
            // An empty GUID means the list was closed without a choice, and this dialog stays
            // open.
            if (!string.IsNullOrEmpty(guid))
                ORSH_IWTOModel.CloseNewDlg(isReturn, guid, procType);
        }

        private void OnBack(object sender, EventArgs e) => ORSH_IWTOModel.CloseNewDlg(false, null, null);

        protected override bool OnBackButtonPressed()
        {
            ORSH_IWTOModel.CloseNewDlg(false, null, null);
            // Hardware back is consumed and handled like the Back button: CloseNewDlg with no GUID
            // and no type.
            return true;
        }
    }
}
