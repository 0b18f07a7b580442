using System;
using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// One-line edit field; the entry itself is reachable as EntryCtrl.
    /// </summary>
    public class EditBox : ContentView
    {
        public EntryEx EntryCtrl { get; }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public EditBox()
        {
            EntryCtrl = new EntryEx();
            EntryCtrl.TextChanged += (s, e) => TextChanged?.Invoke(this, e);
            Content = EntryCtrl;
        }

        public string Text
        {
            get { return EntryCtrl.Text ?? string.Empty; }
            set { EntryCtrl.Text = value; }
        }

        public new bool Focus()
        {
            return EntryCtrl.Focus();
        }
    }
}
