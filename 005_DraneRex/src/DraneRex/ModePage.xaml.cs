using System;
using DraneRex.Core;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex
{
    /// <summary>
    /// Main page: the process groups. A group page is shown over it until the group page closes itself.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModePage : ContentPage
    {
        private Page _groupPage;
        private bool _isLoggedIn;

        public ModePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read through MainActivity.Instance on every access, so this page always works with the
        /// activity's current model.
        /// </summary>
        public MainModel MainModel => MainActivity.Instance.MainModel;

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Refreshed on every appearance, which also happens each time a modal page is popped.
            SMVersion.Text = MainModel.GetVersionTxt();
            // The start: with no server chosen, its choice first; then the log-in.
            if (!_isLoggedIn && _groupPage == null)
            {
                // OnAppearing runs again after every modal closes, so the start is shown only
                // while not logged in and no group page is open.
                if (MainModel.IsServerChosen)
                    ShowLogin();
                else
                    OpenGroupPage(new SelectServerDlg(MainModel.UserData, (s, data) =>
                    {
                        // This must run before ShowLogin: OpenGroupPage ignores the log-in page
                        // while the server page is still recorded as open.
                        CloseStartPage();
                        // Null data keeps the current user data, and the log-in still follows.
                        if (data != null)
                            MainModel.UserData = data;
                        ShowLogin();
                    }));
            }
        }

        /// <summary>
        /// The flag is set before the pop, so the OnAppearing that follows does not show the log-in
        /// again.
        /// </summary>
        private void ShowLogin() => OpenGroupPage(new LoginPage(MainModel, (s, ok) => { _isLoggedIn = true; CloseStartPage(); }));

        private void OnSetup(object sender, EventArgs e) => OpenGroupPage(new SetupDlg(MainModel, (s, ok) => CloseStartPage()));

        private void CloseStartPage()
        {
            _groupPage = null;
            // The field is cleared first; the pop is not awaited.
            Navigation.PopModalAsync();
        }

        private void OnInventory(object sender, EventArgs e) => OpenGroupPage(new MainInventoryPage(this));

        private void OnReceiving(object sender, EventArgs e) => OpenGroupPage(new MainReceivingPage(this));

        private void OnCounting(object sender, EventArgs e) => OpenGroupPage(new MainCountingPage(this));

        private void OnPicking(object sender, EventArgs e) => OpenGroupPage(new MainPickingPage(this));

        private void OnControl(object sender, EventArgs e) => OpenGroupPage(new MainControlPage(this));

        private void OpenGroupPage(Page page)
        {
            // One group page at a time: a second tap while one is open does nothing.
            if (_groupPage == null)
            {
                _groupPage = page;
                // The push is not awaited, so _groupPage is already set when a second tap arrives.
                Navigation.PushModalAsync(page);
            }
        }

        private void CloseGroupPage<T>() where T : Page
        {
            // Only the group page of type T is closed. A close request that does not match the
            // open page leaves the modal stack untouched.
            if (_groupPage is T)
            {
                _groupPage = null;
                Navigation.PopModalAsync();
            }
        }

        public void CloseInventoryPage() => CloseGroupPage<MainInventoryPage>();

        public void CloseReceivingPage() => CloseGroupPage<MainReceivingPage>();

        public void CloseCountingPage() => CloseGroupPage<MainCountingPage>();

        public void ClosePickingPage() => CloseGroupPage<MainPickingPage>();

        public void CloseControlPage() => CloseGroupPage<MainControlPage>();

        /// <summary>
        /// Starts the chosen process through its model.
        /// </summary>
        public void SelectProcess(ProcessTypes procType)
        {
            // The model is created and started here and not kept by this page.
            switch (procType)
            {
                // Each process model (PROCModel family) is created and started here as it joins the build.
                case ProcessTypes.IWTO:
                    new IWTO.IWTOModel(MainModel, this).Start();
                    break;
                case ProcessTypes.ORDZ:
                    new ORDZ.ORDZModel(MainModel, this).Start();
                    break;
                case ProcessTypes.PORD:
                    new PORD.PORDModel(MainModel, this).Start();
                    break;
                case ProcessTypes.WIWO:
                    new WIWO.WIWOModel(MainModel, this).Start();
                    break;
                case ProcessTypes.ALCC:
                    new ALCC.ALCCModel(MainModel, this).Start();
                    break;
                case ProcessTypes.MARK:
                    new MARK.MARKModel(MainModel, this).Start();
                    break;
                case ProcessTypes.INVT:
                    new INVT.INVTModel(MainModel, this).Start();
                    break;
                case ProcessTypes.INVTF:
                    new INVTF.INVT_FModel(MainModel, this).Start();
                    break;
                case ProcessTypes.OINV:
                    new OINV.OINVModel(MainModel, this).Start();
                    break;
                case ProcessTypes.VELRELIA:
                    new VELRELIA.VELRELIAModel(MainModel, this).Start();
                    break;
                case ProcessTypes.OCPI:
                    new OCPI.OCPIModel(MainModel, this).Start();
                    break;
                case ProcessTypes.SWPI:
                    new SWPI.SWPIModel(MainModel, this).Start();
                    break;
                case ProcessTypes.ORSH:
                    new ORSH.ORSHModel(MainModel, this).Start();
                    break;
                case ProcessTypes.ORSH_IWTO:
                    new ORSH_IWTO.ORSH_IWTOModel(MainModel, this).Start();
                    break;
                case ProcessTypes.PCTR:
                    new PCTR.PCTRModel(MainModel, this).Start();
                    break;
                case ProcessTypes.DISC:
                    new DISC.DISCModel(MainModel, this).Start();
                    break;
                case ProcessTypes.HCTR:
                    new HCTR.HCTRModel(MainModel, this).Start();
                    break;
                case ProcessTypes.IWFR:
                    new IWFR.IWFRModel(MainModel, this).Start();
                    break;
                case ProcessTypes.ORCV:
                    new ORCV.ORCVModel(MainModel, this).Start();
                    break;
                case ProcessTypes.ORCV_IWFR:
                    new ORCV_IWFR.ORCV_IWFRModel(MainModel, this).Start();
                    break;
                default:
                    // Any process type without a case gets a warning box and nothing starts.
                    MessageBox.Show($"Процесс {procType} недоступен", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
            }
        }
    }
}
