using System;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.OCPI
{
    /// <summary>
    /// Завершение комплектации: данные доставки, согласование изменений с клиентом или отказ клиента, завершение.
    /// Завершённая комплектация передаётся из списка завершённых (OCPIClosedDlg).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OCPIProcPageEnd : ContentPage
    {
        private OCPIProcModel _model;
        private OCPIAgreeDlg _agreeDlg;

        /// <summary>
        /// The page expects to be a tab of OCPIProcDlg; hosted elsewhere, this cast throws.
        /// </summary>
        private OCPIProcDlg ParentDlg => (OCPIProcDlg)Parent;
        private Callemex_OCPIJob ProcData => _model.ProcData;

        public OCPIProcPageEnd()
        {
            InitializeComponent();
        }

        public void SetModel(OCPIProcModel model)
        {
            _model = model;
            // SetModel must run before any handler, since all of them read ProcData through
            // _model.
            ciOrder.CommentText = ProcData.DocID;
            ciClient.CommentText = ProcData.ClientName;
            ciSupply.CommentText = ProcData.SupplyDateTimeStrShort;
            NewSupplyDateDP.Date = ProcData.NewSupplyDate;
            NewSupplyTimeEB.Text = ProcData.NewSupplyTime;
            DeliveryAddressEB.Text = ProcData.DeliveryAddress;
            DeliveryTimeCommentEB.Text = ProcData.DeliveryTimeComment;
            FullNameEB.Text = ProcData.FullName;
            PhoneEB.Text = ProcData.Phone;
            EmailEB.Text = ProcData.Email;
            ShowState();
        }

        private void ShowState()
        {
            // A client refusal is shown even if the pick was also agreed.
            ciState.CommentText = ProcData.IsCanceled ? "Отказ клиента" : ProcData.IsAgree ? "Согласовано" : "Не согласовано";
            // Once the pick is ended, agreement is hidden and finishing is disabled.
            AgreeStack.IsVisible = btFinish.IsEnabled = !ProcData.IsEnded;
        }

        /// <summary>
        /// Введённые данные доставки записываются в задание
        /// </summary>
        private void SaveDelivery()
        {
            ProcData.NewSupplyDate = NewSupplyDateDP.Date;
            ProcData.NewSupplyTime = NewSupplyTimeEB.Text;
            ProcData.DeliveryAddress = DeliveryAddressEB.Text;
            ProcData.DeliveryTimeComment = DeliveryTimeCommentEB.Text;
            ProcData.FullName = FullNameEB.Text;
            ProcData.Phone = PhoneEB.Text;
            ProcData.Email = EmailEB.Text;
            _model.UpdateSupplyDateTimeBD();
            _model.UpdateDeliveryData();
        }

        private void OnAgree(object sender, EventArgs e)
        {
            // Delivery data is saved even when the checks below stop the agreement.
            SaveDelivery();
            if (!_model.IsNeedAgree())
            {
                MessageBox.Show("Согласование с клиентом не требуется", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!_model.IsCanAgree())
            {
                MessageBox.Show("Не собрано ни одного товара. Согласование невозможно!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // One agreement dialog at a time; a second tap while it is open is ignored.
            if (_agreeDlg != null)
                return;
            // The spec page is reloaded so the agreement dialog reads current rows.
            ParentDlg.SpecPage.ReloadSpec();
            _agreeDlg = new OCPIAgreeDlg(ParentDlg.SpecPage, (sndr, isAgree) =>
            {
                // The callback acts once; a later call after the dialog is cleared does nothing.
                if (_agreeDlg == null)
                    return;
                Navigation.PopModalAsync();
                _agreeDlg = null;
                if (!isAgree)
                    return;
                // The local flag is set only after AgreeProc returns, so an exception leaves the
                // state not agreed.
                _model.AgreeProc();
                ProcData.IsAgree = true;
                ShowState();
            });
            Navigation.PushModalAsync(_agreeDlg);
        }

        private void OnCancelOrder(object sender, EventArgs e)
        {
            MessageBox.Show("Клиент отказался от заказа?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
            {
                if (ev != DialogResult.Yes)
                    return;
                _model.CancelProc();
                // As with agreement, the flag follows the model call.
                ProcData.IsCanceled = true;
                ShowState();
            });
        }

        /// <summary>
        /// Комплектация, отличная от заказа, завершается только после согласования с клиентом или его отказа
        /// </summary>
        private void OnFinish(object sender, EventArgs e)
        {
            // Delivery data is saved even if finishing is blocked or declined.
            SaveDelivery();
            if (_model.IsNeedAgree())
            {
                MessageBox.Show("Комплектация отличается от заказа. Согласуйте изменения с клиентом!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            MessageBox.Show("Завершить комплектацию заказа?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
            {
                if (ev != DialogResult.Yes)
                    return;
                // After the job is closed and marked ended, Exit closes the scanner and returns to
                // the parent.
                ProcData.EndTime = _model.CloseProc();
                ProcData.IsEnded = true;
                ParentDlg.Exit();
            });
        }

        private void OnExit(object sender, EventArgs e) => ParentDlg.Exit();
    }
}
