/*
 * Passes a bound value through unchanged; writing a value back through a two-way binding throws
 * NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Agilent.LCDrivers.Dashboard.DashboardControlLib
{
    public class AngleByPositionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The parameter and culture are ignored, and the value is returned as is.
            return value;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
