using System.Collections.Generic;
using System.ComponentModel;
using DraneRex.Controls;
using DraneRex.Core;
using Xamarin.Forms;

namespace DraneRex.Objects
{
    /// <summary>
    /// Модель экрана продолжения задания процесса (BindingContext диалогов XXXContinueDlg).
    /// </summary>
    public class PROCModelContinue : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public PROCModel PROCModel { get; }
        public Callemex_Job ProcData { get; }
        public BaseControl BaseControl => MainActivity.BaseControl;

        public string NameStore => ProcData.LocNameOut;
        public string BDAndUser => ProcData.DataBaseAndUser;
        public string ProcTime => ProcData.ProcTime;
        /// <summary>
        /// A job not yet sent shows text instead of a time.
        /// </summary>
        public string SendTimeStr => ProcData.IsSended ? ServiceFunc.DateTimeToStrShort(ProcData.SendTime) : "Не отослан";
        public bool IsEnded => ProcData.IsEnded;
        public bool IsSended => ProcData.IsSended;
        /// <summary>
        /// A job counts as started once it has a positive id.
        /// </summary>
        public bool IsStarted => ProcData.JobID > 0;
        public IEnumerable<string> BasesList => ProcData.GetBasesList();
        public virtual Color ColorInfo => IsEnded ? BaseControl.MainColor : BaseControl.BtDisableColor;

        public PROCModelContinue(PROCModel model, Callemex_Job procData)
        {
            PROCModel = model;
            ProcData = procData;
        }

        /// <summary>
        /// Only the members that change during a job are refreshed; store, user and bases stay as
        /// first bound.
        /// </summary>
        public virtual void Refresh()
        {
            foreach (string prop in new[] { nameof(ProcTime), nameof(SendTimeStr), nameof(IsEnded), nameof(IsSended), nameof(ColorInfo) })
                OnPropertyChanged(prop);
        }

        public void OnPropertyChanged(string prop = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(prop));
        }
    }
}
