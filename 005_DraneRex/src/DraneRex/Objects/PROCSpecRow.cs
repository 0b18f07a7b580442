using System.ComponentModel;
using DraneRex.Controls;
using DraneRex.Core;
using Xamarin.Forms;

namespace DraneRex.Objects
{
    /// <summary>
    /// Строка спецификации документа процесса; основа строк спецификаций процессов.
    /// </summary>
    public class PROCSpecRow : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public int NumRow { get; set; }
        public int DisplayItem { get; set; }
        public string Article { get; set; }
        public string ShortName { get; set; }
        public decimal Quantity { get; set; }
        public decimal QuantityScan { get; set; }
        public decimal Price { get; set; }
        public bool IsMarked { get; set; }
        public bool IsAlcohol { get; set; }
        public bool IsOSU { get; set; }
        public bool IsNonMarkRemain { get; set; }
        public bool IsPacking { get; set; }
        /// <summary>
        /// Derived from IsPacking and not announced separately.
        /// </summary>
        public bool IsNotPacking => !IsPacking;

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            // Only BackColor is announced on change.
            set { _isSelected = value; OnPropertyChanged(nameof(BackColor)); }
        }

        public string QuantityStr => ServiceFunc.ToQuantityStr(Quantity);
        public string QuantityRealStr => ServiceFunc.ToQuantityStr(QuantityScan);
        public FontAttributes ArticleFA => IsSelected ? FontAttributes.Bold : FontAttributes.None;

        public virtual string Title => ShortName;
        public virtual Color BackColor
        {
            get { return IsSelected ? BaseControl.BackGroundColor : BaseControl.EditColor; }
            // The setter ignores its value and just refreshes the bound colour.
            set { OnPropertyChanged(nameof(BackColor)); }
        }

        public virtual bool FindRow(string text)
        {
            // A row matches when its article or name contains the text.
            return ServiceFunc.FindSubStrInStr(Article, text, false) || ServiceFunc.FindSubStrInStr(ShortName, text, false);
        }

        public void OnPropertyChanged(string prop = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(prop));
        }
    }
}
