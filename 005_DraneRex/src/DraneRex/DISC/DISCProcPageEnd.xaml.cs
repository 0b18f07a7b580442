/*
 * Final page of a job dialog. It shows the job's summary, closes the job, sends its data to the
 * server, prints labels for log rows not yet printed, and can delete the job and exit. Every
 * member reads the job through _model, so SetModel must run first. Finishing follows this path:
 * OnFinish either closes the job through CloseProc or sends it. SendProc_Completed then offers a
 * retry or refreshes the page, and EnableDisable switches the controls by the job's IsEnded and
 * IsSended flags.
 */
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.DISC
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DISCProcPageEnd : ContentPage
    {
        public DISCModel DISCModel
        {
            get 
            { 
                return _model.DISCModel; 
            }
        }
        public DISCProcDlg ParentDlg
        {
            get
            {
                // The page must be a child of a DISCProcDlg, or this cast throws
                // InvalidCastException.
                return (DISCProcDlg)Parent;
            }
        }
        DISCProcModel _model;
        PROCPintDlg _printDlg;
        private Callemex_DISCJob ProcData
        {
            get
            {
                return DISCModel.ProcData;
            }
        }
        public string EndTimeStr
        {
            get
            {
                DateTime dt = ProcData.EndTime;
     
                // DateTime.MinValue marks a job that is not ended yet. CloseProc replaces it with
                // the real end time.
                if (ProcData.EndTime == DateTime.MinValue)
                {
                    return "Не завершен";
                }
                else
                {
                    return ServiceFunc.DateTimeToStr(ProcData.EndTime);
                }
            }
        }
        public DISCProcPageEnd()
        {
            InitializeComponent();
        }
        void OnSizeChanged(object sender, EventArgs e)
        {
            // Width is -1 before the first layout, so this guard keeps a negative width request
            // off the button.
            if (MainStack.Width > 0)
            {
                btPrinter.WidthRequest = MainStack.Width / 2;
            }
        }
        /// <summary>
        /// Call this before anything reads ProcData, DISCModel or EnableDisable. Until then _model
        /// is null and those members throw NullReferenceException.
        /// </summary>
        public void SetModel(DISCProcModel model)
        {
            _model = model;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;

            ciBD.CommentText = ProcData.DataBaseAndUser;
            ciStore.CommentText = ProcData.LocName;
            ciProcTime.CommentText = ProcData.ProcTime;
        }

        void OnFinish(object sender, EventArgs e)
        {
            // An ended job can only be resent. Each send reports back through SendProc_Completed.
            if (ProcData.IsEnded)
            {
               DISCModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
            }
            else
            {
                // A log with rows closes the job at once. An empty log first asks the user to
                // confirm.
                if (_model.GetMaxLogRowNum() > 0)
                {
                    CloseProc();
                }
                else
                {
                    MessageBox.Show("Отсутствуют записи в журнале.\n Завершить уценку?",
                    "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                    {
                        if (ev == DialogResult.Yes)
                        {
                            CloseProc();
                        }
                    });
                }
            }
        }
        void SendProc_Completed(object sender, System.EventArgs e)
        {
            // A failed send can be retried by the user through the same callback, as many times as
            // they accept. A successful send refreshes the controls.
            if (!ProcData.IsSended)
            {
                MessageBox.Show("Ошибка передачи данных.\n Повторить передачу данных на сервер?",
                    "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                    {

                        if (ev == DialogResult.Yes)
                        {
                            DISCModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
                        }
                        return;
                    });
            }
            else
            {
                EnableDisable();
            }
        }
        void CloseProc()
        {
            // The end time is stored before the scan page is removed, so no more scanning happens
            // on a closed job. Both this page and the parent dialog then refresh for the new
            // state.
            ProcData.EndTime = _model.CloseProc();
            ParentDlg.Children.Remove(ParentDlg.ScanPage);
            EnableDisable();
            ParentDlg.EnableDisable();
        }
        void OnExit(object sender, EventArgs e)
        {
            ParentDlg.Exit();
        }
        public void EnableDisable()
        {
            // The info block is hidden only for a job that has ended but not been sent. For
            // example, IsEnded true and IsSended false gives false, while IsEnded false gives
            // true.
            bool vis = (ProcData.IsSended || !ProcData.IsEnded);

            InfoLayout.IsVisible = vis;
            InfoLayout.IsSendedProc = ProcData.IsSended;
            btPrinter.IsVisible = !ProcData.IsEnded;

            //Сохранить журнал и данные отправить на сервер
            BottomStack.IsVisible = !ProcData.IsSended;

            //Удалить журнал и данные отправить на сервер?
            BottomStackYesNo.IsVisible = ProcData.IsSended;

            btFinish.IsVisible = !ProcData.IsEnded;
            btSend.IsVisible = ProcData.IsEnded;
        }
        void OnYes(object sender, EventArgs e)
        {
            // The job is deleted by JobID, then the dialog exits with true.
            _model.DISCModel.DeleteProcDB(ProcData.JobID);          
            ParentDlg.Exit(true);
        }
        void OnPrinter(object sender, EventArgs e)
        {
            // The field blocks a second print dialog while one is open. The close callback clears
            // it.
            if (_printDlg == null)
            {
                _printDlg = new PROCPintDlg(DISCModel, (sndr, ev) =>
                {
                    Navigation.PopModalAsync();
                    _printDlg = null;
                    // ev is the dialog's bool result, and printing starts only when it is true.
                    if (ev)
                    {
                        TryPrint();
                    }
                });

                Navigation.PushModalAsync(_printDlg);
            }
        }
        void TryPrint()
        {
            //Сначала обновим данные
            ParentDlg.LogPage.ReloadLog();

            // The log is reloaded first so that NotPrintedRows reflects the current log.
            IEnumerable<DISCLogRow> rows = ParentDlg.LogPage.NotPrintedRows;

            if (rows == null || rows.Count() == 0)
            {
                MessageBox.Show("Нет ненапечатанных этикеток", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            _model.Print(rows, (sndr, ev) =>
            {
                ShowPrintResult(ev);
            });
        }
        void ShowPrintResult(EventArgs ev)
        {
            // A value of -1 means the print result was missing or unreadable.
            int tryPrintCount = -1;//Кол-во попыток печати
            int printRowCount = -1;//Кол-во напечатано этикеток

            //Обновить журнал
            ParentDlg.LogPage.ReloadLog();

            if (ev != null)
            {
                RunWorkerCompletedEventArgs<object[]> eArg = ev as RunWorkerCompletedEventArgs<object[]>;

                // The result needs at least two items: attempts at index 0 and printed labels at
                // index 1. For example, [5, 3] shows "Напечатано 3 этикеток из 5". Any other shape
                // falls through to the error message.
                if (eArg != null && eArg.Result != null && eArg.Result.Length > 1)
                {
                    tryPrintCount = Convert.ToInt32(eArg.Result[0]);
                    printRowCount = Convert.ToInt32(eArg.Result[1]);
                }
            }

            if (tryPrintCount >= 0 && printRowCount >= 0)
            {
                string msg = String.Format("Напечатано {0} этикеток из {1}", printRowCount, tryPrintCount);
                MessageBox.Show(msg, "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Ошибка печати этикеток", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
