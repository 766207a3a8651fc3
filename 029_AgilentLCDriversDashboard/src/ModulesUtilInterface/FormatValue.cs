/*
 * Formats a value with a .NET format specifier in the current culture; for example "0.00" and
 * 3.14159 give "3.14" in an English culture. A specifier that raises FormatException falls back to
 * plain ToString.
 */
using System;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public static class FormatValue    
    {
        public static string Format<T>(this string formatString, T value)
        {
            try
            {
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0:" + formatString + "}", value);
            }
            catch (FormatException)
            {
                return value.ToString();
            }
        }
    }
}
