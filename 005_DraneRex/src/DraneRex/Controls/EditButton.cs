using System;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// Edit field with a button beside it; the button raises Clicked.
    /// </summary>
    public class EditButton : ContentView
    {
        private readonly EntryEx _entry;
        private readonly ButtonEx _button;
        private ListItem _value;

        public event EventHandler Clicked;

        /// <summary>
        /// The text changed, typed or chosen
        /// </summary>
        public event EventHandler TextChanged;

        public EditButton()
        {
            _entry = new EntryEx { HorizontalOptions = LayoutOptions.FillAndExpand };
            _button = new ButtonEx { WidthRequest = MainActivity.BaseControl.MinSizeButton };
            // Raised for typed text and for text set through Value or Text alike.
            _entry.TextChanged += (s, e) => TextChanged?.Invoke(this, e);
            _button.Clicked += (s, e) => Clicked?.Invoke(this, e);
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 2, Children = { _entry, _button } };
        }

        public string Text
        {
            // Null entry text reads as empty.
            get { return _entry.Text ?? string.Empty; }
            set { _entry.Text = value; }
        }

        /// <summary>
        /// The chosen item; its description is shown as the text.
        /// </summary>
        public ListItem Value
        {
            get { return _value; }
            set
            {
                _value = value;
                // A null Value clears the text; typing never changes Value.
                Text = value?.Description;
            }
        }

        public string Placeholder
        {
            get { return _entry.Placeholder; }
            set { _entry.Placeholder = value; }
        }

        public string ButtonText
        {
            get { return _button.Text; }
            set { _button.Text = value; }
        }

        public ImageSource Image
        {
            get { return _button.ImageSource; }
            set { _button.ImageSource = value; }
        }
    }
}
