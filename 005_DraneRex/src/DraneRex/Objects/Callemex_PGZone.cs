using System.ComponentModel;
using DraneRex.Controls;
using Xamarin.Forms;

namespace DraneRex.Objects
{
    /// <summary>
    /// Зона планограммы с товаром
    /// </summary>
    public class Callemex_PGZone : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public int UnitId { get; set; }
        public int ShelfID { get; set; }
        public string Article { get; set; }
        public int IdClass { get; set; }
        public decimal PosX { get; set; }
        public decimal PosY { get; set; }
        public string Title { get; set; }

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                // Only BackColor is notified, because it is computed from IsSelected; no
                // notification is raised for IsSelected itself.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(BackColor)));
            }
        }

        /// <summary>
        /// A selected zone shows the background color, an unselected one the edit color.
        /// </summary>
        public Color BackColor => IsSelected ? BaseControl.BackGroundColor : BaseControl.EditColor;
    }
}
