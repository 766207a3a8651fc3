/*
 * WPF value converter that answers whether a bound number is strictly greater than the converter
 * parameter, returning the result as a boxed bool.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace Agilent.LCDrivers.Dashboard.DashboardConverter
{
    public class ValueGreaterParameterConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            // Dispatch is on the exact runtime type, so only int and double are accepted; a long,
            // float or decimal value reaches the NotSupportedException.
            if (value.GetType() == typeof(int))
            {
                return Compare((int)value , parameter);
            }
            if (value.GetType() == typeof(double))
            {
                return Compare((double)value, parameter);
            }
            throw new NotSupportedException(string.Format("The format {0} is not supported", value.GetType()));

        }

        /// <summary>
        /// The parameter may be a string, as when written in XAML, or a boxed value of exactly the
        /// same type; an int value with a double parameter throws. For example value 5 with
        /// parameter "3" returns true, and with "5" returns false.
        /// </summary>
        private static bool Compare( int value, object parameter )
        {
            int compareValue;
            if (parameter.GetType() == typeof(string))
            {
                compareValue = System.Convert.ToInt32((string)parameter);   
            }
            else if (parameter.GetType() == typeof(int))
            {
                compareValue = (int)parameter;
            }
            else
            {
                throw new InvalidOperationException("the parameter must be of same type as the value or a string");   
            }
            return value > compareValue;
        }
        private static bool Compare(double value, object parameter)
        {
            double compareValue;
            if (parameter.GetType() == typeof(string))
            {
                compareValue = System.Convert.ToDouble((string)parameter);
            }
            else if (parameter.GetType() == typeof(double))
            {
                compareValue = (double)parameter;
            }
            else
            {
                throw new InvalidOperationException("the parameter must be of same type as the value or a string");
            }
            return value > compareValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
