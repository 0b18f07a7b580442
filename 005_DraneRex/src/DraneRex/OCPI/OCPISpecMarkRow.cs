/*
 * Describes one scanned mark of a marked product, including its quantity, for display in a
 * selectable list. Selecting a row changes its background through the BackColor notification, and
 * OCPISpecRow sums these quantities to get a marked row's assembled amount.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using DraneRex.Controls;
using DraneRex.Objects;

namespace DraneRex.OCPI
{
    public class OCPISpecMarkRow : INotifyPropertyChanged
    {
        private bool _selected;

        public int DisplayItem { get; set; }

        public int SpecItem { get; set; }

        public string Barcode { get; set; }

        public string Mark { get; set; }

        /// <summary>
        /// Summed across a row's Marks by OCPISpecRow.RealQuantityEx.
        /// </summary>
        public decimal Quantity { get; set; }

        public int QuantityWidth => Convert.ToInt32(MainActivity.BaseControl.ScreenWidth * 0.15);

        public bool IsSelected
        {
            get => _selected;
            set
            {
                _selected = value;
                // The value is ignored; assigning only raises the BackColor change so that the
                // getter is read again.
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
        /// A null event throws when invoked with no subscribers, so the catch lets this be called
        /// at any time; handler exceptions are swallowed too.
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
