/*
 * Turns an overall device state into the brush and the localized label that represent it. Both
 * lookups use two static sources prepared once in the static constructor: a resource manager for
 * strings, and a resource dictionary loaded from a color palette XAML in another assembly. Each
 * method is a plain switch over the state, with a fallback for values it does not list.
 */
using System;
using System.Windows.Media;
using System.Windows;
using System.Resources;
using System.Reflection;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;

namespace Agilent.LCDrivers.Dashboard.DashboardConverter
{
    public static class StatusConverter
    {
        /// <summary>
        /// String table read by ToText; its base name points into the ModulesUtilInterface
        /// properties namespace but is looked up in the executing assembly.
        /// </summary>
        static private ResourceManager mResourceManager;
        /// <summary>
        /// Palette dictionary read by ToBrush, filled from the pack URI set in the static
        /// constructor.
        /// </summary>
        static private ResourceDictionary mDashboarResourceDictionary;

        /// <summary>
        /// Runs once before the first use of either method; if loading the palette throws here,
        /// every later call into this class throws TypeInitializationException.
        /// </summary>
        static StatusConverter()
        {
            mResourceManager = new ResourceManager("Agilent.LCDrivers.Dashboard.ModulesUtilInterface.properties.Resources", Assembly.GetExecutingAssembly());

            // connect to the Liquid Chromatography Common Resource
            mDashboarResourceDictionary = new ResourceDictionary();
            mDashboarResourceDictionary.Source = new Uri("pack://application:,,,/Agilent.LCDrivers.Dashboard.DashboardResource;component/AgilentColorPalette.xaml");

        }

        static public Brush ToBrush(DeviceOverallStateEnum moduleState)
        {
            // Several states share a brush: Run and Injecting use the blue status brush, Prerun
            // and Postrun the purple one, and unlisted values fall back to the same status grey as
            // Offline, while Unknown gets its own dark grey.
            switch (moduleState)
            {
                case DeviceOverallStateEnum.Offline:
                    return (SolidColorBrush)mDashboarResourceDictionary["Agilent.SolidColorBrush.Status.Grey"];
                case DeviceOverallStateEnum.Standby:
                    return (SolidColorBrush)mDashboarResourceDictionary["Agilent.SolidColorBrush.MediumGrey"];
                case DeviceOverallStateEnum.Error:
                    return (SolidColorBrush)mDashboarResourceDictionary["Agilent.SolidColorBrush.Status.Red"];
                case DeviceOverallStateEnum.NotReady:
                    return (SolidColorBrush)mDashboarResourceDictionary["Agilent.SolidColorBrush.Status.Yellow"];
                case DeviceOverallStateEnum.Prerun:
                    return (SolidColorBrush)mDashboarResourceDictionary["Agilent.SolidColorBrush.Status.Purple"];
                case DeviceOverallStateEnum.Run:
                    return (SolidColorBrush)mDashboarResourceDictionary["Agilent.SolidColorBrush.Status.Blue"];
                case DeviceOverallStateEnum.Injecting:
                    return (SolidColorBrush)mDashboarResourceDictionary["Agilent.SolidColorBrush.Status.Blue"];
                case DeviceOverallStateEnum.Postrun:
                    return (SolidColorBrush)mDashboarResourceDictionary["Agilent.SolidColorBrush.Status.Purple"];
                case DeviceOverallStateEnum.Idle:
                    return (SolidColorBrush)mDashboarResourceDictionary["Agilent.SolidColorBrush.Status.Green"];
                case DeviceOverallStateEnum.Unknown:
                    return (SolidColorBrush)mDashboarResourceDictionary["Agilent.SolidColorBrush.DarkGrey"];
                default:
                    return (SolidColorBrush)mDashboarResourceDictionary["Agilent.SolidColorBrush.Status.Grey"];
            }
        }

        static public string ToText(DeviceOverallStateEnum moduleState)
        {
            // Unlike ToBrush, Unknown and unlisted values reuse the resOffline string, so Unknown
            // and Offline share a label even though their brushes differ.
            switch (moduleState)
            {
                case DeviceOverallStateEnum.Offline:
                    return mResourceManager.GetString("resOffline");
                case DeviceOverallStateEnum.Standby:
                    return mResourceManager.GetString("resStandby");
                case DeviceOverallStateEnum.Error:
                    return mResourceManager.GetString("resError");
                case DeviceOverallStateEnum.NotReady:
                    return mResourceManager.GetString("resNotready");
                case DeviceOverallStateEnum.Prerun:
                    return mResourceManager.GetString("resPrerun");
                case DeviceOverallStateEnum.Run:
                    return mResourceManager.GetString("resRun");
                case DeviceOverallStateEnum.Injecting:
                    return mResourceManager.GetString("resInjecting");
                case DeviceOverallStateEnum.Postrun:
                    return mResourceManager.GetString("resPostrun");
                case DeviceOverallStateEnum.Idle:
                    return mResourceManager.GetString("resIdle");
                case DeviceOverallStateEnum.Unknown:
                    return mResourceManager.GetString("resOffline");
                default:
                    return mResourceManager.GetString("resOffline");
            }
        }
    }
}
