using System;
using Android.Views;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.PORD
{
    /// <summary>
    /// Начало или продолжение предзаказа: дата заказа и его признаки; без задания в БД создаётся новое.
    /// Обработчик выхода получает true, когда текущий предзаказ удалён для нового
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PORDContinueDlg : ContentPage
    {
        private readonly PORDModel _model;
        private readonly PROCModelContinue _info;
        private EventHandler<bool> _onExit;
        private PORDProcDlg _procDlg;

        public PORDContinueDlg(PORDModel model, EventHandler<bool> onExit)
        {
            _model = model;
            _onExit = onExit;
            InitializeComponent();
            // Without a job in the local DB, one is created here, so ProcData is non-null for the
            // rest of the constructor.
            if (_model.ProcData == null)
                CreateJobDB();
            _info = new PROCModelContinue(model, model.ProcData);
            BindingContext = _info;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
            OrderDate.Date = _model.ProcData.OrderTime.Date;
            swForwarding.IsToggled = _model.ProcData.IsOrderForwarding;
            swRemain.IsToggled = _model.ProcData.IsRemain;
            Refresh();
        }

        private void CreateJobDB()
        {
            // A new order defaults to tomorrow.
            var job = new Callemex_PORDJob { OrderTime = DateTime.Today.AddDays(1) };
            PROCModelCreate.InitJob(job, _model.MainModel);
            // StartTime = MinValue marks "not started". The button then reads "Начать", and OnOK
            // calls StartProcDB.
            job.StartTime = DateTime.MinValue;
            using (SQLiteConn conn = new SQLiteConn(_model.DB.DBPath))
            {
                conn.Execute("INSERT INTO STJobPORD (GUID, LocID, LocName, DataBase, User, OrderTime) VALUES (?, ?, ?, ?, ?, ?)",
                    job.GUID, job.LocID, job.LocName, job.DataBase, job.User, job.OrderTime);
                // last_insert_rowid is per connection, so it must run on the same connection as
                // the INSERT.
                job.JobID = conn.ExecuteScalar<int>("SELECT last_insert_rowid()");
            }
            _model.MainModel.SaveToTerminalLog((int)LogRecordType.PROCStarted, job.InfoStr);
            _model.ProcData = job;
        }

        public void Refresh()
        {
            _info.Refresh();
            bool isEdit = !_model.ProcData.IsEnded;
            // An ended order keeps its date and flags read-only.
            OrderDate.IsEnabled = swForwarding.IsEnabled = swRemain.IsEnabled = isEdit;
            btOK.Text = _model.ProcData.StartTime == DateTime.MinValue ? "Начать" : "Продолжить";
        }

        private void OnOK(object sender, EventArgs e)
        {
            // This guard stops a second process dialog, for example when Enter and a tap arrive
            // together.
            if (_procDlg != null)
                return;
            Callemex_PORDJob job = _model.ProcData;
            // Control values are written to the job and settings only while the order is not
            // ended.
            if (!job.IsEnded)
            {
                job.OrderTime = OrderDate.Date;
                job.IsOrderForwarding = swForwarding.IsToggled;
                job.IsRemain = swRemain.IsToggled;
                _model.SetOrderTime(job.OrderTime);
                // The array order is forwarding first, then remain.
                _model.SetOrderSettings(new[] { job.IsOrderForwarding, job.IsRemain });
            }
            if (job.StartTime == DateTime.MinValue)
                _model.StartProcDB();
            _procDlg = new PORDProcDlg(this, _model);
            Navigation.PushModalAsync(_procDlg);
        }

        public void CloseProcDlg()
        {
            // This does nothing when no process dialog is open.
            if (_procDlg == null)
                return;
            Navigation.PopModalAsync();
            _procDlg = null;
            Refresh();
        }

        private void OnNew(object sender, EventArgs e)
        {
            MessageBox.Show("Текущий предзаказ будет удалён. Начать новый предзаказ?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
            {
                if (ev != DialogResult.Yes)
                    return;
                // Old data is deleted and ProcData cleared before Exit(true), so the next dialog
                // creates a new job.
                _model.DeleteOldPORDData();
                _model.ProcData = null;
                Exit(true);
            });
        }

        private void Exit(bool isNew)
        {
            // The handler is cleared before it is invoked, so exit fires at most once, for example
            // on repeated Back presses.
            var handler = _onExit;
            _onExit = null;
            handler?.Invoke(this, isNew);
        }

        protected override bool OnBackButtonPressed()
        {
            Exit(false);
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // With hardware keys, OK is focused, and Enter also triggers it through OnKeyDown.
            if (MainActivity.Instance.IsHardwareKeys)
                btOK.Focus();
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
                OnOK(this, EventArgs.Empty);
        }
    }
}
