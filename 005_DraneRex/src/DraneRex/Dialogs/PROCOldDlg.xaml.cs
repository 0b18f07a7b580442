using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    /// <summary>
    /// Завершённые задания процесса: передать, открыть снова, удалить или начать новое задание.
    /// Обработчик получает (задание для продолжения, создать новое, по прежним данным, открыть завершённое)
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PROCOldDlg : ContentPage
    {
        PROCModel _model;
        List<Callemex_Job> _jobs;
        EventHandler<Tuple<Callemex_Job, bool, bool, bool>> _onSelect;
        Callemex_Job _current;
        PROCOldDeleteDlg _deleteDlg;

        public PROCOldDlg(PROCModel model, List<Callemex_Job> jobs, EventHandler<Tuple<Callemex_Job, bool, bool, bool>> onSelect)
        {
            _model = model;
            _jobs = jobs;
            _onSelect = onSelect;
            InitializeComponent();
            HeaderText.Text = model.PROCNAME + ": завершённые задания";
            btNewOld.IsEnabled = model.IsPersistGoods;
            Refresh();
        }

        void Refresh()
        {
            // A fresh copy makes the view rebind after _jobs is replaced, and the selection is
            // dropped along with the old rows.
            JobsView.ItemsSource = _jobs.ToList();
            _current = null;
            EnableDisable();
        }

        void EnableDisable()
        {
            // A job already sent cannot be sent again but can still be opened.
            btSend.IsEnabled = _current != null && !_current.IsSended;
            btOpen.IsEnabled = _current != null;
            // Delete depends only on the list, because the delete dialog also offers choices that
            // need no current job.
            btDelete.IsEnabled = _jobs.Count > 0;
        }

        void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            _current = e.SelectedItem as Callemex_Job;
            EnableDisable();
        }

        void OnSend(object sender, EventArgs e)
        {
            Callemex_Job job = _current;
            if (job != null)
                _model.SendProcessDataSRV(job, false, (sndr, ev) =>
                {
                    // After sending, the list is reread from the database so the new send flags
                    // and times are shown.
                    _jobs = _model.GetJobsDB();
                    Refresh();
                });
        }

        void OnOpen(object sender, EventArgs e)
        {
            if (_current != null)
                Return(_current, false, false, _current.IsEnded);
        }

        void OnNew(object sender, EventArgs e) => Return(null, true, false, false);

        void OnNewOld(object sender, EventArgs e) => Return(null, true, true, false);

        void OnDelete(object sender, EventArgs e)
        {
            // A second tap while the delete dialog is open is ignored.
            if (_deleteDlg != null)
                return;
            _deleteDlg = new PROCOldDeleteDlg(_model.MainModel, _current, _jobs, (sndr, type) =>
            {
                Navigation.PopModalAsync();
                _deleteDlg = null;
                if (type < 0)
                    return;
                // 0 deletes the current job, 1 only jobs already sent, 2 every job.
                IEnumerable<Callemex_Job> rows = type == 0 ? new[] { _current } : type == 1 ? _jobs.Where(x => x.IsSended) : _jobs;
                // With no current job, type 0 yields a single null, which is skipped. ToList takes
                // a snapshot before rows are deleted.
                foreach (Callemex_Job job in rows.Where(x => x != null).ToList())
                    _model.DeleteProcDB(job.JobID);
                _jobs = _model.GetJobsDB();
                Refresh();
            });
            Navigation.PushModalAsync(_deleteDlg);
        }

        void Return(Callemex_Job job, bool isNew, bool isByOld, bool isReopen)
        {
            var handler = _onSelect;
            _onSelect = null;
            handler?.Invoke(this, new Tuple<Callemex_Job, bool, bool, bool>(job, isNew, isByOld, isReopen));
        }

        protected override bool OnBackButtonPressed()
        {
            // Back reports no job and all flags false.
            Return(null, false, false, false);
            return true;
        }
    }
}
