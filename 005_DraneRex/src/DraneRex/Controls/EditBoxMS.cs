using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// Multi-line edit field.
    /// </summary>
    public class EditBoxMS : Editor
    {
        public EditBoxMS()
        {
            TextColor = BaseControl.TextColor;
            BackgroundColor = BaseControl.EditColor;
            FontSize = MainActivity.BaseControl.TextHeight;
            AutoSize = EditorAutoSizeOption.TextChanges;
            MinimumHeightRequest = MainActivity.BaseControl.MinSizeEdit;
        }

        /// <summary>
        /// Empty, never null, until something is typed.
        /// </summary>
        public new string Text
        {
            get { return base.Text ?? string.Empty; }
            set { base.Text = value; }
        }
    }
}
