/*
 * Describes one alcohol mark shown in a list, with a selection flag that drives its background
 * colour through property change notification.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using DraneRex.Controls;
using DraneRex.Objects;

namespace DraneRex.OCPI
{
    public class OCPISpecAlcoRow : INotifyPropertyChanged
    {
        private bool _selected;

        public int DisplayItem { get; set; }

        public int SpecItem { get; set; }

        public string Barcode { get; set; }

        public string Mark { get; set; }

        /// <summary>
        /// Width for the quantity column, taken as 15% of the screen width.
        /// </summary>
        public int QuantityWidth => Convert.ToInt32(MainActivity.BaseControl.ScreenWidth * 0.15);

        public bool IsSelected
        {
            get => _selected;
            set
            {
                _selected = value;
                // The assigned value is ignored; the call only raises a BackColor change so that
                // the binding re-reads the getter and picks up the new selection.
                BackColor = BaseControl.EditColor;
            }
        }

        public Color BackColor
        {
            get => IsSelected ? BaseControl.BackGroundColor : BaseControl.EditColor;
            set => OnPropertyChanged(nameof(BackColor));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the event is null and invoking it throws, which the catch absorbs;
        /// any exception from a handler is swallowed as well.
        /// </summary>
        public void OnPropertyChanged(string prop = "")
        {
            try
            {
                PropertyChanged((object)this, new PropertyChangedEventArgs(prop));
            }
            catch (Exception)
            {
            }
        }
    }
}
