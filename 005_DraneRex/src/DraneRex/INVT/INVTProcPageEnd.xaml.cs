/*
 * Final page of an inventory dialog that shows the job's details, closes the job and sends its
 * data to the server. SetModel must be called first, because every property reads the job through
 * the model. Finishing closes the job locally, asking first when the log is empty, then removes
 * the scan page and refreshes this page and the parent dialog. Once the job has ended, the same
 * button sends the data, and the user can retry after a failure. EnableDisable sets control
 * visibility from the job's ended and sent flags.
 */
using System;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.INVT;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class INVTProcPageEnd : ContentPage
{
    private INVTProcModel _model;

    public INVTModel INVTModel => _model.INVTModel;

    public INVTProcDlg ParentDlg => (INVTProcDlg) Parent;

    private Callemex_INVTJob ProcData => INVTModel.ProcData;

    /// <summary>
    /// An EndTime of DateTime.MinValue means the job is not finished, so placeholder text is shown
    /// instead of a date.
    /// </summary>
    public string EndTimeStr =>
        ProcData.EndTime == DateTime.MinValue ? "Не завершен" : ServiceFunc.DateTimeToStr(ProcData.EndTime);

    public INVTProcPageEnd()
    {
        InitializeComponent();
    }

    public void SetModel(INVTProcModel model)
    {
        _model = model;
        HeaderText.Text = ProcData.IsStrictList ? "Инв. строгого списка" : "Полная инвентаризация";
        ciBD.CommentText = ProcData.DataBaseAndUser;
        ciStore.CommentText = ProcData.LocNameOut;
        ciProcTime.CommentText = ProcData.ProcTime;
        BodyStack.BackgroundColor = BaseControl.BtDisableColor;
        BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
        ciBase.IsVisible = ProcData.IsStrictList;
        ciBase.AddListValue(ProcData.GetBasesList());
        ciBase.CommentText = ProcData.GetBasesHeader();
    }

    private void OnFinish(object sender, EventArgs e)
    {
        // An ended job is not closed again; the button resends the data, and SendProc_Completed
        // handles the result.
        if (ProcData.IsEnded)
        {
            INVTModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
            return;
        }

        // Zero or fewer log rows means nothing was recorded, so closing needs the user's
        // confirmation.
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

    private void SendProc_Completed(object sender, EventArgs e)
    {
        if (!ProcData.IsSended)
        {
            MessageBox.Show("Ошибка передачи данных.\n Повторить передачу данных на сервер?", "Внимание!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                {
                    // Each retry passes this method as the callback again, so retries go on until
                    // the send succeeds or the user answers No.
                    if (ev == DialogResult.Yes)
                        INVTModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
                });
            return;
        }

        EnableDisable();
    }

    private void CloseProc()
    {
        // The end time is stored before ProcTime is read on the next lines, so the displayed time
        // reflects the close.
        ProcData.EndTime = _model.CloseProc();
        ParentDlg.Children.Remove(ParentDlg.ScanPage);
        ciProcTime.CommentText = ProcData.ProcTime;
        EnableDisable();
        ParentDlg.EnableDisable();
    }

    private void OnExit(object sender, EventArgs e)
    {
        ParentDlg.Exit();
    }

    public void EnableDisable()
    {
       // The info area is hidden only when the job has ended but its data has not been sent.
       InfoLayout.IsVisible = ProcData.IsSended || !ProcData.IsEnded;
       InfoLayout.IsSendedProc = ProcData.IsSended;
       BottomStack.IsVisible = !ProcData.IsSended;
       BottomStackYesNo.IsVisible = ProcData.IsSended;
       btFinish.IsVisible = !ProcData.IsEnded; 
       btSend.IsVisible = ProcData.IsEnded;
       // An ended job can no longer have entries deleted on the PK page.
       if (ProcData.IsEnded) ParentDlg.PKPage.DisableDelete();
    }

    private void OnYes(object sender, EventArgs e)
    {
        _model.INVTModel.DeleteProcDB(ProcData.JobID);
        ParentDlg.Exit(true);
    }
}
