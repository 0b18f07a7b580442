/*
 * Wraps a switch with a label on each side and shows only one of them, so the caption can sit left
 * or right of the switch. Text, font size and font attributes are always written to both labels
 * together. Tapping the view flips the switch, and Toggled is raised from both the tap path and
 * the switch's own toggled handler.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SwitchEx : ContentView
    {
        public event EventHandler Toggled;
        private void OnToggled(ToggledEventArgs e)
        {
            if (Toggled != null)
                Toggled(this, e);
        }
        /// <summary>
        /// True shows the right label, hides the left one and pushes the switch to the end; false
        /// does the reverse and aligns the switch to the start.
        /// </summary>
        public bool IsRightText
        {
            get { return RightLbCtrl.IsVisible; }
            set
            {
                RightLbCtrl.IsVisible = value;
                LeftLbCtrl.IsVisible = !value;
                SwitchCtrl.HorizontalOptions = value ? LayoutOptions.End : LayoutOptions.Start;
            }
        }
        public bool IsToggled
        {
            get { return SwitchCtrl.IsToggled; }
            set { SwitchCtrl.IsToggled = value; }
        }
        /// <summary>
        /// This reads and writes only the inner switch's enabled state, and OnClick checks it so
        /// taps on a disabled control change nothing.
        /// </summary>
        public bool IsEnabled
        {
            get { return SwitchCtrl.IsEnabled; }
            set { SwitchCtrl.IsEnabled = value; }
        }
        private int _textSizeIndex;
        public int TextSizeIndex
        {
            get { return _textSizeIndex; }
            set
            {
                _textSizeIndex = value;
                // The index is turned into a font size by the shared base control, and the same
                // size goes to both labels.
                RightLbCtrl.FontSize = MainActivity.BaseControl.GetTextSizeByIndex(_textSizeIndex);
                LeftLbCtrl.FontSize = MainActivity.BaseControl.GetTextSizeByIndex(_textSizeIndex);
            }
        }
        public FontAttributes FontAttributes
        {
            get { return RightLbCtrl.FontAttributes; }
            set { RightLbCtrl.FontAttributes = value; LeftLbCtrl.FontAttributes = value; }
        }
        public string Text
        {
            // The setter keeps both labels identical, so reading the left one is enough.
            get { return Core.SafeString.AvoidNull(LeftLbCtrl.Text); }
            set { LeftLbCtrl.Text = value; RightLbCtrl.Text = value; }
        }
        public event EventHandler TextChanged;
        private void OnTextChange(EventArgs e)
        {
            if (TextChanged != null)
                TextChanged(this, e);
        }

        public SwitchEx()
        {
            InitializeComponent();
        }

        protected void OnClick(Object sender, EventArgs e)
        {
            if (IsEnabled)
            {
                // Toggled is raised with the value the switch is about to take, before the switch
                // itself is flipped.
                OnToggled(new ToggledEventArgs(!SwitchCtrl.IsToggled));
                SwitchCtrl.IsToggled = !SwitchCtrl.IsToggled;
            }
        }

        protected void OnSwitchToggled(object sender, ToggledEventArgs e)
        {
            OnToggled(e);
        }
        private void OnTextChanged(object sender, EventArgs e)
        {
            OnTextChange(e);
        }
    }
}
