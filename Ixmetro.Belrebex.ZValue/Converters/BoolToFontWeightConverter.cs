/*
 * Binding converter from bool to FontAttributes: true gives Bold, and false, null or any value
 * that is not a bool gives None.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.Converters
{
    /// <summary>
    /// True makes the text bold, false leaves it plain.
    /// </summary>
    public class BoolToFontWeightConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool b && b ? FontAttributes.Bold : FontAttributes.None;
        }

        /// <summary>
        /// One way only: converting back always throws NotSupportedException.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
