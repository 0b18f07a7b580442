using System;
using System.Globalization;
using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// An image resource (its drawable file name) as the image source of a button
    /// </summary>
    public class ResColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string name ? ImageSource.FromFile(name) : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
