using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Interfaces;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    /// <summary>
    /// Выбор элементов или зон инвентаризации планограммы; выбор (или null при отмене) уходит в ISelectBase вместе с ID планограммы
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectPGUnits : ContentPage
    {
        private readonly ISelectBase _selectBase;
        private readonly string _pgID;
        private readonly bool _isZones;
        private readonly List<ListItem> _items;

        public SelectPGUnits(ISelectBase selectBase, CallemexPlanogrammaUnit[] units, string pgID)
            : this(selectBase, pgID, false, units.Select(u => new ListItem(u, "Элемент " + u.ID))) { }

        public SelectPGUnits(ISelectBase selectBase, CallemexInventoryZone[] zones, string pgID)
            : this(selectBase, pgID, true, zones.Select(z => new ListItem(z, "Зона " + z.ZoneID))) { }

        private SelectPGUnits(ISelectBase selectBase, string pgID, bool isZones, IEnumerable<ListItem> items)
        {
            _selectBase = selectBase;
            _pgID = pgID;
            _isZones = isZones;
            InitializeComponent();
            HeaderLB.Text = (isZones ? "Зоны инвентаризации планограммы " : "Элементы планограммы ") + pgID;
            // The list is built once, so Selected flags set by taps stay on the same items;
            // enumerating the deferred Select again would create new, unmarked items.
            RowsView.ItemsSource = _items = items.ToList();
        }

        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            ListItem item = (ListItem)e.Item;
            item.Selected = !item.Selected;
            SelectedLB.Text = "Выбрано: " + _items.Count(x => x.Selected);
        }

        /// <summary>
        /// T must match the kind of object the constructor stored. The result keeps the list order.
        /// </summary>
        private T[] Selected<T>() => _items.Where(x => x.Selected).Select(x => (T)x.Value).ToArray();

        private void OnOK(object sender, EventArgs e)
        {
            // _isZones decides which callback receives the result.
            if (_isZones)
                _selectBase.OnPGInvZonesSelect(Selected<CallemexInventoryZone>(), _pgID);
            else
                _selectBase.OnPGUnitsSelect(Selected<CallemexPlanogrammaUnit>(), _pgID);
        }

        private void OnCancel(object sender, EventArgs e)
        {
            // Cancel passes null, while OK passes an array that may be empty.
            if (_isZones)
                _selectBase.OnPGInvZonesSelect(null, _pgID);
            else
                _selectBase.OnPGUnitsSelect(null, _pgID);
        }

        protected override bool OnBackButtonPressed()
        {
            // Back is handled as cancel and consumed.
            OnCancel(this, EventArgs.Empty);
            return true;
        }
    }
}
