/*
 * Binding converter from bool to opacity: true gives 1.0, and anything else, including null or a
 * value that is not a bool, gives 0.4.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.Converters
{
    /// <summary>
    /// True shows the element opaque, false dims it.
    /// </summary>
    public class BoolToOpacityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool b && b ? 1.0 : 0.4;
        }

        /// <summary>
        /// One way only; ConvertBack throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
