/*
 * Turns a module status value into localized display text for WPF bindings. Convert takes the
 * value's string form, lowercases it and picks a resource key for it, then reads that key through
 * one static ResourceManager shared by all instances. Statuses it does not recognise get the
 * offline text.
 */
using System;
using System.Windows.Data;
using System.Reflection;
using System.Resources;
using System.Globalization;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;

namespace Agilent.LCDrivers.Dashboard.DashboardConverter
{
    public class ConverterStatusToText: IValueConverter
    {
        /// <summary>
        /// Reads strings from the executing assembly under this base name, and GetString looks each
        /// key up for the current UI culture.
        /// </summary>
        private static ResourceManager resManager = new ResourceManager("Agilent.LCDrivers.Dashboard.ModulesUtilInterface.properties.Resources", Assembly.GetExecutingAssembly());
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string status = "";
            status = value.ToString();
            // Lowercasing makes the match ignore case, so "ERRun" and "errun" both take the run
            // branch.
            switch(status.ToLower())
            {
                case "erpostrun":
                    status = resManager.GetString("resPostrun");
                    break;

                case "errun":
                    status = resManager.GetString("resRun");
                    break;

                case "erinjecting":
                    status = resManager.GetString("resInjecting");
                    break;

                case "enotready":
                    status = resManager.GetString("resNotready");
                    break;

                case "erprerun":
                    status = resManager.GetString("resPrerun");
                    break;

                case "eridle":
                    status = resManager.GetString("resIdle");
                    break;

                case "eerror":
                    status = resManager.GetString("resError");
                    break;

                case "erstandby":
                    status = resManager.GetString("resStandby");
                    break;

                case "eoffline":
                // Any status not listed above, including an empty string, falls through to the
                // offline text, so an unknown state is shown as offline instead of its raw name.
                default:
                    status = resManager.GetString("resOffline");
                    break;
            }
            return status;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotImplementedException("ConverterStatusToText ConvertBack not implemented");
        }
    }
}
