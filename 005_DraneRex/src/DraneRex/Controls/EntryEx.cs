using Xamarin.Forms;

namespace DraneRex.Controls
{
    public class EntryEx : Entry
    {
        /// <summary>
        /// The renderer lets such an entry take digits and decimal separators only.
        /// </summary>
        public bool IsDecQtyCtrl { get; set; }

        public EntryEx()
        {
            TextColor = BaseControl.TextColor;
            BackgroundColor = BaseControl.EditColor;
            FontSize = MainActivity.BaseControl.TextHeight;
            HeightRequest = MainActivity.BaseControl.MinSizeEdit;
        }
    }
}
