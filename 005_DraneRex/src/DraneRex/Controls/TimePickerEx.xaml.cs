/*
 * Provides a time picker inside a frame, sized and coloured from the shared base control settings
 * and shown in 24-hour "HH:mm" form. Property-change notifications from the picker are forwarded
 * unchanged as TimeSelected, without checking which property changed. Time reads and writes the
 * inner picker directly.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TimePickerEx : ContentView
    {
        public event EventHandler TimeSelected;

        public TimePickerEx()
        {
            InitializeComponent();
            BaseControl baseCtrl = MainActivity.BaseControl;
            ControlFrame.HeightRequest = baseCtrl.MinSizeEdit;
            ControlFrame.BackgroundColor = BaseControl.BackGroundColor;

            TPickerEx.TextColor = BaseControl.TextColor;
            TPickerEx.FontSize = baseCtrl.TextHeight;
            TPickerEx.BackgroundColor = BaseControl.EditColor;
            // The picker asks for a height 4 units greater than the frame's, which comes from
            // MinSizeEdit.
            TPickerEx.HeightRequest = ControlFrame.HeightRequest + 4;
            TPickerEx.Format = "HH:mm";
        }

        private void OnSelectTime(object sender, PropertyChangedEventArgs e)
        {
            OnTimeSelected(e);
        }

        protected virtual void OnTimeSelected(EventArgs e)
        {
            TimeSelected?.Invoke(this, e);
        }

        public TimeSpan Time
        {
            get { return TPickerEx.Time; }
            set { TPickerEx.Time = value; }
        }
    }
}
