using System.Collections.Generic;
using System.ComponentModel;
using DraneRex.Controls;
using DraneRex.Objects;

namespace DraneRex.DISC
{
    /// <summary>
    /// Выбор способа загрузки товаров для уценки; SelectedIndex и LoadBase - два вида одного выбора
    /// </summary>
    public class DISCSettingsModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The order of Bases matches OptionsList keys 0 to 5, and SelectedIndex indexes it.
        /// </summary>
        static readonly SmJobBase[] Bases = { SmJobBase.ByClassifs, SmJobBase.ByMatrixClassifs, SmJobBase.ByInventoryZones, SmJobBase.ByPGUnits, SmJobBase.All, SmJobBase.OnLine };

        public Dictionary<int, RadioButtonData> OptionsList { get; } = new Dictionary<int, RadioButtonData>
        {
            { 0, new RadioButtonData("по группам товаров", true, 0) },
            { 1, new RadioButtonData("по номенклатурам", true, 0) },
            { 2, new RadioButtonData("по зонам инвентаризации", true, 0) },
            { 3, new RadioButtonData("по элементам планограммы", true, 0) },
            { 4, new RadioButtonData("все товары", true, 0) },
            { 5, new RadioButtonData("загрузка в ходе работы", false, 0) }
        };

        /// <summary>
        /// -1 means nothing is chosen, and LoadBase is then Invalid.
        /// </summary>
        int _selectedIndex = -1;
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                // No change event is raised when the value stays the same.
                if (value == _selectedIndex)
                    return;
                _selectedIndex = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedIndex)));
            }
        }

        public SmJobBase LoadBase
        {
            get { return _selectedIndex >= 0 && _selectedIndex < Bases.Length ? Bases[_selectedIndex] : SmJobBase.Invalid; }
            // A base not in the list gives IndexOf -1, which becomes index 0 (ByClassifs).
            set { SelectedIndex = System.Math.Max(0, System.Array.IndexOf(Bases, value)); }
        }
    }
}
