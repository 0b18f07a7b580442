using System;
using System.IO;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.INVTF
{
    /// <summary>
    /// Завершение инвентаризации по файлам и выгрузка журнала и спецификации в каталог выгрузки
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class INVT_FProcPageEnd : ContentPage
    {
        private INVTProcModel _model;

        /// <summary>
        /// Valid only while this page is a child of INVT_FProcDlg; the cast throws otherwise.
        /// </summary>
        public INVT_FProcDlg ParentDlg => (INVT_FProcDlg)Parent;

        private Callemex_INVTFJob ProcData => _model.INVT_FModel.ProcData;

        public INVT_FProcPageEnd()
        {
            InitializeComponent();
        }

        public void SetModel(INVTProcModel model)
        {
            _model = model;
            HeaderText.Text = "Инвентаризация по файлам";
            ciBD.CommentText = ProcData.DataBaseAndUser;
            ciStore.CommentText = ProcData.LocNameOut;
            ciProcTime.CommentText = ProcData.ProcTime;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
        }

        private void OnFinish(object sender, EventArgs e)
        {
            // Once the job has ended, the same button sends it to the server. Local data is kept
            // (withDel false), and the page refreshes when the send finishes.
            if (ProcData.IsEnded)
            {
                _model.INVT_FModel.SendProcessDataSRV(ProcData, false, (sndr, ev) => EnableDisable());
                return;
            }
            // An empty journal is allowed, but only after the user confirms.
            if (_model.GetMaxLogRowNum() <= 0)
            {
                MessageBox.Show("Отсутствуют записи в журнале.\n Завершить инвентаризацию?", "Внимание!",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                    {
                        if (ev == DialogResult.Yes) CloseProc();
                    });
                return;
            }
            CloseProc();
        }

        private void CloseProc()
        {
            // The model also writes any unsaved scan row and marks the job ended in the database.
            ProcData.EndTime = _model.CloseProc();
            // The scan page is removed so nothing more can be scanned into an ended job.
            ParentDlg.Children.Remove(ParentDlg.ScanPage);
            // Re-read now that EndTime is set.
            ciProcTime.CommentText = ProcData.ProcTime;
            ParentDlg.EnableDisable();
        }

        private void OnExit(object sender, EventArgs e)
        {
            ParentDlg.Exit();
        }

        public void EnableDisable()
        {
            // The info block is hidden only while the job is ended but not yet sent.
            InfoLayout.IsVisible = ProcData.IsSended || !ProcData.IsEnded;
            InfoLayout.IsSendedProc = ProcData.IsSended;
            BottomStack.IsVisible = !ProcData.IsSended;
            BottomStackYesNo.IsVisible = ProcData.IsSended;
            // Finish and send are never visible together; IsEnded decides which one shows.
            btFinish.IsVisible = !ProcData.IsEnded;
            btSend.IsVisible = ProcData.IsEnded;
        }

        /// <summary>
        /// После выгрузки: удалить данные инвентаризации с терминала
        /// </summary>
        private void OnYes(object sender, EventArgs e)
        {
            // Local data is deleted first, then the dialog exits.
            _model.INVT_FModel.DeleteProcDB(ProcData.JobID);
            ParentDlg.Exit(true);
        }
    }
}
