using System;
using System.ComponentModel;
using DraneRex.Controls;
using Xamarin.Forms;

namespace DraneRex.Objects
{
    /// <summary>
    /// Строка списка завершённых процессов.
    /// </summary>
    public class Sm_PROCInfo : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public string GUID { get; set; }
        public string ProcType { get; set; }
        public string DocID { get; set; }
        public DateTime SendTime { get; set; }
        /// <summary>
        /// Changed only by ChangeCurrent, which announces BackColor.
        /// </summary>
        public bool IsCurrent { get; private set; }

        private bool _isSelect, _isShowCheck;
        public bool IsSelect
        {
            get { return _isSelect; }
            set { _isSelect = value; OnPropertyChanged(nameof(IsSelect)); }
        }
        public bool IsShowCheck
        {
            get { return _isShowCheck; }
            set { _isShowCheck = value; OnPropertyChanged(nameof(IsShowCheck)); }
        }

        /// <summary>
        /// Depends only on IsCurrent.
        /// </summary>
        public Color BackColor => IsCurrent ? BaseControl.BackGroundColor : BaseControl.EditColor;

        public void ChangeCurrent()
        {
            IsCurrent = !IsCurrent;
            OnPropertyChanged(nameof(BackColor));
        }

        public void OnPropertyChanged(string prop = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(prop));
        }
    }
}
