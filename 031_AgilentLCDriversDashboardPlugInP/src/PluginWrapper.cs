/*
 * Creates the dashboard plug-in control for one LC module and exposes it to the dashboard host.
 * The constructor looks up the module's entry in the embedded plug-in mapping and instantiates the
 * control class named there, passing the configuration XML and provider. It then applies the
 * module id, the default column and the initial area visibility from that entry. Handlers added to
 * the wrapper's events are attached directly to the wrapped plug-in, not stored by the wrapper.
 */
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;

using System;

using IDashboardPlugIn = Agilent.LCDrivers.Dashboard.PluginInterfaces.IDashboardPlugIn;

namespace Agilent.LCDrivers.Dashboard.PlugInProvider
{
    internal class PluginWrapper : IPlugInWrapper
    {
        internal event EventHandler<LCRuntimeChangedEventArgs> RuntimeChangedEvent
        {
            add { this.PlugIn.RuntimeChangedEvent += value; }
            remove { this.PlugIn.RuntimeChangedEvent -= value; }
        }

        internal event EventHandler<ActionChangedEventArgs> ActionChangedEvent
        {
            // Plug-ins that do not implement IDashboardActionPlugIn have no action events, so
            // adding or removing a handler on them silently does nothing.
            add
                {
                    var plugin = this.PlugIn as IDashboardActionPlugIn;
                    if (plugin != null)
                    {
                        plugin.ActionChangedEvent += value;
                    }
                }
            remove
                {
                    var plugin = this.PlugIn as IDashboardActionPlugIn;
                    if (plugin != null)
                    {
                        plugin.ActionChangedEvent -= value;
                    }
                }
        }

        private readonly IRCStatusDashboardPlugIn m_plugIn;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="moduleId"></param>
        /// <param name="moduleType"></param>
        /// <param name="configXml"></param>
        /// <param name="pluginProvider"></param>
        internal PluginWrapper(int moduleId, string moduleType, string configXml, IPlugInProvider pluginProvider)
        {
            // Any failure during lookup or instantiation propagates out of the constructor,
            // including an unknown module type or an iconized initial size.
            this.m_plugIn = InstantiatePlugIn(moduleType, moduleId, configXml, pluginProvider);
        }

        /// <summary>
        /// Depending on the module type, create the correct control
        /// </summary>
        /// <param name="moduleType"></param>
        /// <param name="moduleId"></param>
        /// <param name="configXml"></param>
        /// <param name="pluginProvider"></param>
        /// <returns></returns>
        private static IRCStatusDashboardPlugIn InstantiatePlugIn(string moduleType, int moduleId, string configXml, IPlugInProvider pluginProvider)
        {
            // Returns the first mapping entry whose ModuleId is a substring of moduleType, so
            // ModuleId "X1" would match moduleType "X12". An unmatched type throws
            // InvalidOperationException, and the mapping XML is deserialized again on each call.
            DashboardPluginsInformationDeviceInfo deviceInfo = DashboardPluginsInformation.GetDeviceInfo(moduleType);
            object[] paramAraay = { configXml, pluginProvider };
            var iRCStatusDashboardPlugIn = (IRCStatusDashboardPlugIn)AssemblyLoader.InstantiateObject(
                deviceInfo.AssemblyNameControl, 
                deviceInfo.ClassNameControl, 
                paramAraay);
            
            // The device number is assigned only after the control has been constructed, so the
            // control's constructor cannot see it.
            iRCStatusDashboardPlugIn.DeviceNumber = moduleId;
            
            // Only controls that support a preferred position receive the configured default
            // column.
            var control = iRCStatusDashboardPlugIn as IDashboardPlugInPreferredPosition;

            if (control != null)
            {
                control.Column = deviceInfo.DefaultColumn;
            }

            iRCStatusDashboardPlugIn.DeviceHeaderInformation.PluginAreaVisibility = MapPlugInAreaVisibility(deviceInfo.InitialSize);

            return iRCStatusDashboardPlugIn;
        }

        /// <summary>
        /// Maps the new enum with the old one
        /// </summary>
        /// <param name="initialSizeEnum"></param>
        /// <returns></returns>
        private static PluginAreaVisibilityEnum MapPlugInAreaVisibility(InitialSizeEnum initialSizeEnum)
        {
            // FullSize maps to Full and HalfSize to Info. Iconized has no counterpart and throws,
            // so a mapping entry with that size makes wrapper construction fail.
            switch (initialSizeEnum)
            {
                case InitialSizeEnum.FullSize:
                    return PluginAreaVisibilityEnum.Full;
                case InitialSizeEnum.HalfSize:
                    return PluginAreaVisibilityEnum.Info;
                case InitialSizeEnum.Iconized:
                    throw new NotSupportedException();
                default:
                    throw new ArgumentOutOfRangeException(String.Format("unknown enum {0}", initialSizeEnum));
                    
            }
        }

        /// <summary>
        /// Returns the actual plugin
        /// </summary>
        public IDashboardPlugIn PlugIn
        {
            get
            {
                // The cast throws InvalidCastException if the created control does not also
                // implement the LC drivers IDashboardPlugIn interface.
                return (IDashboardPlugIn)this.m_plugIn;
            }
        }
    }
}
