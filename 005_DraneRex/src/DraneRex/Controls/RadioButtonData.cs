namespace DraneRex.Controls
{
    /// <summary>
    /// One choice of a BindableRadioGroup; a height of 0 means the default height.
    /// </summary>
    public class RadioButtonData
    {
        public string Text { get; }
        public bool IsEnabled { get; set; }
        public double Height { get; }

        public RadioButtonData(string text, bool isEnabled = true, double height = 0)
        {
            Text = text;
            IsEnabled = isEnabled;
            Height = height;
        }
    }
}
