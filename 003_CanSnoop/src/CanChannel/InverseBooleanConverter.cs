/*
 * Turns a bool into its opposite for one-way WPF bindings. Convert throws unless the target type
 * is bool, and a non-bool value fails the cast. ConvertBack always throws, so a binding that
 * writes back fails.
 */
using System;
using System.Windows.Data;

namespace CanSnoop.CanChannel
{
    [ValueConversion(typeof(Boolean), typeof(Boolean))]
    public class InverseBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(Boolean))
                throw new InvalidOperationException("The target must be a boolean");

            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
