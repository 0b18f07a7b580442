using System;
using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// A header line that shows or hides the added content; each tap raises Tapped after the change.
    /// </summary>
    public class Expander : ContentView
    {
        private readonly LabelEx _header;
        private readonly StackLayout _contain;

        public event EventHandler Tapped;

        public Expander()
        {
            _header = new LabelEx { TextSizeIndex = 2, FontAttributes = FontAttributes.Bold, BackgroundColor = BaseControl.BackGroundColor };
            _header.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(OnTap) });
            _contain = new StackLayout { Spacing = 0 };
            Content = new StackLayout { Spacing = 0, Children = { _header, _contain } };
            // Starts collapsed with "+" shown.
            IsExpanded = false;
        }

        public bool IsExpanded
        {
            get { return _contain.IsVisible; }
            set
            {
                _contain.IsVisible = value;
                _header.Text = value ? "-" : "+";
            }
        }

        public void AddContain(View view)
        {
            _contain.Children.Add(view);
        }

        private void OnTap()
        {
            IsExpanded = !IsExpanded;
            // Raised after the change, so handlers read the new IsExpanded.
            Tapped?.Invoke(this, EventArgs.Empty);
        }
    }
}
