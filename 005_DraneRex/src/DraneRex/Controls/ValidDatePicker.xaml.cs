/*
 * Pairs a date picker with a checkbox that marks whether a date is set at all. While the box is
 * unchecked, the picker is disabled with transparent text and Date reads as
 * DateTime.MinValue.Date. Both DateTime.MinValue and 1900-01-01 count as "no date": checking the
 * box replaces either with today, and assigning either through Date clears the box. CheckChanged
 * is raised after the picker has been shown or hidden.
 */
using Android.Widget;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ValidDatePicker : ContentView
    {
        public ValidDatePicker()
        {
            InitializeComponent();
            BaseControl baseCtrl = MainActivity.BaseControl;
            ControlFrame.HeightRequest = baseCtrl.MinSizeEdit;
            ControlFrame.BackgroundColor = BaseControl.BackGroundColor;
            IsDateSet.BackgroundColor = BaseControl.EditColor;

            DPickerEx.TextColor = BaseControl.TextColor;
            DPickerEx.FontSize = baseCtrl.TextHeight;
            DPickerEx.BackgroundColor = BaseControl.EditColor;
            DPickerEx.HeightRequest = ControlFrame.HeightRequest + 4;
            DPickerEx.Format = "dd.MM.yyyy";
            IsDateSet.CheckedChanged += OnCheckedChanged;

            // This matches the picker's look to the initial checkbox state, because the handler
            // above only runs on later changes.
            ShowHideDatePicker(IsDateSet.Checked);
        }
        private DateTime _minDT = new DateTime(1900, 01, 01);
        private void OnCheckedChanged(object sender, EventArgs<bool> e)
        {
            if (e.Value)
            {
                // For example, checking the box while the picker holds 01.01.1900 sets it to
                // today's date, while any real date is kept.
                if (DPickerEx.Date == DateTime.MinValue || DPickerEx.Date == _minDT)
                    DPickerEx.Date = DateTime.Now.Date;
            }
            ShowHideDatePicker(e.Value);
            OnCheckChange(e);
        }
        private void ShowHideDatePicker(bool isShow)
        {
            DPickerEx.TextColor = isShow ? BaseControl.TextColor : Color.Transparent;
            DPickerEx.IsEnabled = isShow;
        }

        public bool Checked { get { return IsDateSet.Checked; } 
                              set { IsDateSet.Checked = value; } }
        /// <summary>
        /// When unchecked, the picker's own date is ignored and the minimum date is returned.
        /// </summary>
        public DateTime Date { get { return Checked ? DPickerEx.Date : DateTime.MinValue.Date; } 
                               set { DPickerEx.Date = value; 
                                     // The check state follows the stored value: a sentinel date
                                     // unchecks the box, and any other date checks it.
                                     Checked = !(DPickerEx.Date == DateTime.MinValue || DPickerEx.Date == _minDT); }
                             }
        public event EventHandler<EventArgs<bool>> CheckChanged;
        private void OnCheckChange(EventArgs<bool> e)
        {
            if (CheckChanged != null)
                CheckChanged(this, e);
        }
    }
}
