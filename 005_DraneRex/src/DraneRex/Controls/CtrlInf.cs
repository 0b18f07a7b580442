using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// Information row: an image, a header, a comment and an optional list of values.
    /// With TypeView Command a tap on an enabled row raises Clicked.
    /// </summary>
    public class CtrlInf : ContentView
    {
        private readonly Image _image;
        private readonly LabelEx _header;
        private readonly LabelEx _comment;
        private readonly StackLayout _list;
        private string[] _pathImage;

        public event EventHandler Clicked;

        public CtrlInf()
        {
            _image = new Image { WidthRequest = MainActivity.BaseControl.MinSizeButton, HeightRequest = MainActivity.BaseControl.MinSizeButton, IsVisible = false };
            _header = new LabelEx { TextSizeIndex = 2, FontAttributes = FontAttributes.Bold };
            _comment = new LabelEx { IsVisible = false };
            _list = new StackLayout { Spacing = 0, IsVisible = false };
            // Header, comment and list stack beside the image.
            var text = new StackLayout { Spacing = 0, VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.FillAndExpand, Children = { _header, _comment, _list } };
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = 5, Children = { _image, text } };
            BackgroundColor = BaseControl.EditColor;
            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(OnTap) });
        }

        public TypeViewCtrlInf TypeView { get; set; }

        public bool IsStatus { get; set; }

        public string HeaderText
        {
            get { return _header.Text; }
            set { _header.Text = value; }
        }

        public string CommentText
        {
            get { return _comment.Text; }
            set
            {
                _comment.Text = value;
                // An empty or null comment hides its line.
                _comment.IsVisible = !string.IsNullOrEmpty(value);
            }
        }

        /// <summary>
        /// The image of the enabled row first, then that of the disabled one.
        /// </summary>
        public string[] PathImage
        {
            get { return _pathImage; }
            set
            {
                // Null or empty hides the image.
                _pathImage = value;
                UpdateImage();
            }
        }

        public void AddListValue(IEnumerable<string> values)
        {
            // Values are appended to the existing list, never replacing it.
            foreach (string value in values)
            {
                _list.Children.Add(new LabelEx { Text = value });
            }
            // The list shows once it holds at least one value.
            _list.IsVisible = _list.Children.Count > 0;
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == IsEnabledProperty.PropertyName)
            {
                UpdateImage();
                // The header dims with the row.
                _header.TextColor = IsEnabled ? BaseControl.TextColor : BaseControl.TextBtDisableColor;
            }
        }

        private void UpdateImage()
        {
            _image.IsVisible = _pathImage != null && _pathImage.Length > 0;
            if (_image.IsVisible)
            {
                // One path is used in both states; with two, index 1 is used only while disabled.
                _image.Source = _pathImage[!IsEnabled && _pathImage.Length > 1 ? 1 : 0];
            }
        }

        private void OnTap()
        {
            // Taps on a disabled row, or on any other TypeView, are ignored.
            if (IsEnabled && TypeView == TypeViewCtrlInf.Command)
            {
                Clicked?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
