/*
 * Holds a four-option choice for a view that listens for property changes. The choice is kept as
 * an integer index and is also exposed as a SmJobBase value. The constructor fills OptionsList
 * with entries keyed 0 to 3 and sets the selection to -1. Setting LoadBase goes through
 * SelectedIndex, so listeners see it as a SelectedIndex change; reading LoadBase maps the index
 * back.
 */
using DraneRex.Controls;
using DraneRex.Objects;
using System.Collections.Generic;
using System.ComponentModel;

namespace DraneRex.OINV;

public class OINVSettingsModel : INotifyPropertyChanged
{
    private Dictionary<int, RadioButtonData>? _optionsList;

    private int _selectedIndex;

    public event PropertyChangedEventHandler? PropertyChanged;

    public Dictionary<int, RadioButtonData>? OptionsList
    {
        get => _optionsList;
        set
        {
            _optionsList = value;
            // Only replacing the whole dictionary raises a notification; adding or changing
            // entries in it does not.
            NotifyPropertyChanged(nameof(OptionsList));
        }
    }

    public int SelectedIndex
    {
        get => _selectedIndex;
        set
        {

            // Returning early stops a repeat notification, so setting LoadBase to ByPGUnits twice
            // raises the event once, for index 3.
            if (value == _selectedIndex)
            {
                return;
            }

            _selectedIndex = value;
            NotifyPropertyChanged(nameof(SelectedIndex));
        }
    }

    public SmJobBase LoadBase
    {
        get
        {
            if (_selectedIndex == 0)
            {
                return SmJobBase.ByClassifs;
            }
            if (_selectedIndex == 1)
            {
                return SmJobBase.ByMatrixClassifs;
            }
            if (_selectedIndex == 2)
            {
                return SmJobBase.ByInventoryZones;
            }
            if(_selectedIndex == 3)
            {
                return SmJobBase.ByPGUnits;
            }
            // Any index outside 0 to 3, including the starting -1, reads as ByClassifs.
            return SmJobBase.ByClassifs;
        }
        set
        {
            switch (value)
            {
                case SmJobBase.ByClassifs:
                    // Each case assigns the property, not the field, so the change and its
                    // notification happen there.
                    SelectedIndex = 0;
                    break;
                case SmJobBase.ByMatrixClassifs:
                    SelectedIndex = 1;
                    break;
                case SmJobBase.ByInventoryZones:
                    SelectedIndex = 2;
                    break;
                case SmJobBase.ByPGUnits:
                    SelectedIndex = 3;
                    break;
                default:
                    SelectedIndex = 0;
                    break;
            }
        }
    }

    public OINVSettingsModel()
    {
        _optionsList = new();
        // With -1, LoadBase still returns ByClassifs.
        _selectedIndex = -1;

        LoadData();
    }

    public void NotifyPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    private void LoadData()
    {
        // Keys 0 to 3 match the index values LoadBase maps.
        OptionsList!.Add(0, new("по группам товаров", true, 0));
        OptionsList.Add(1, new("по номенклатурам", true, 0));
        OptionsList.Add(2, new("по зонам инвентаризации", true, 0));
        OptionsList.Add(3, new("по элементам планограммы", true, 0));
    }
}
