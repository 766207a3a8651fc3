/*
 * Pass-through WPF value converter that writes a debug log entry on each conversion and returns
 * the value unchanged, so a binding behaves as it would without a converter.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public class DataBindingLogger : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            CustomLogger.AddDebugLog(string.Format("DataBindingLogger Convert; Parameter={0}, Value={1}", parameter, value),
                LoggingPriorities.LOG_DEBUG);

            return value;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Logs a fixed message that includes neither the value nor the parameter.
            CustomLogger.AddDebugLog(string.Format("DataBindingLogger ConvertBack test"),
                LoggingPriorities.LOG_DEBUG);

            return value;
        }
    }
}
