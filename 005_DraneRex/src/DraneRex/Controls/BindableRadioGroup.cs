using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// A radio button for each entry of ItemsSource; SelectedIndex is the position of the checked one in ItemsSource (-1 for none).
    /// </summary>
    public class BindableRadioGroup : StackLayout
    {
        /// <summary>
        /// Every change of ItemsSource rebuilds all radios, dropping the old ones and their
        /// handlers.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(Dictionary<int, RadioButtonData>), typeof(BindableRadioGroup), null,
            propertyChanged: (b, o, n) => ((BindableRadioGroup)b).FillItems());

        /// <summary>
        /// TwoWay, so a checked radio writes its position back to the binding.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(
            nameof(SelectedIndex), typeof(int), typeof(BindableRadioGroup), -1, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((BindableRadioGroup)b).CheckSelected());

        private readonly Dictionary<int, RadioButtonEx> _radios = new Dictionary<int, RadioButtonEx>();

        public Dictionary<int, RadioButtonData> ItemsSource
        {
            get { return (Dictionary<int, RadioButtonData>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        /// <summary>
        /// index is the position in ItemsSource order, not the dictionary key; an unknown position
        /// is ignored.
        /// </summary>
        public void SetEnable(int index, bool isEnabled)
        {
            if (_radios.TryGetValue(index, out RadioButtonEx radio))
            {
                radio.Enabled = isEnabled;
            }
        }

        private void FillItems()
        {
            Children.Clear();
            _radios.Clear();
            if (ItemsSource == null)
            {
                return;
            }
            // Positions follow the enumeration order of the dictionary; keys 5 and 9 become
            // positions 0 and 1.
            int index = 0;
            foreach (KeyValuePair<int, RadioButtonData> item in ItemsSource)
            {
                var radio = new RadioButtonEx
                {
                    Text = item.Value.Text,
                    Enabled = item.Value.IsEnabled,
                    HeightRequest = item.Value.Height > 0 ? item.Value.Height : MainActivity.BaseControl.MinSizeEdit,
                    Checked = index == SelectedIndex
                };
                // Each handler keeps its own position.
                int key = index++;
                radio.PropertyChanged += (s, e) =>
                {
                    // Only a radio becoming checked writes SelectedIndex; unchecking never resets
                    // it to -1.
                    if (e.PropertyName == RadioButtonEx.CheckedProperty.PropertyName && radio.Checked)
                    {
                        SelectedIndex = key;
                    }
                };
                _radios.Add(key, radio);
                Children.Add(radio);
            }
        }

        private void CheckSelected()
        {
            foreach (KeyValuePair<int, RadioButtonEx> radio in _radios.ToList())
            {
                // -1 or a position past the last radio unchecks all of them.
                radio.Value.Checked = radio.Key == SelectedIndex;
            }
        }
    }
}
