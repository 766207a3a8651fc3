/*
 * Describes one configured module for offline method editing by loading its driver's configuration
 * interface. Every constructor ends in the (uniqueModuleId, configXml) one. That constructor looks
 * the module up in the registration and throws OfflineMethodEditException if the module is not
 * found. It then creates the config interface wrapper from the registered assembly and class,
 * pushes the XML into it and builds DeviceConfig from that interface. The name, vendor, serial
 * number, firmware and product ID properties all read from DeviceConfig. Driver resources are
 * probed on demand, and their provider is created once and cached.
 */
using System;
using System.Collections.Generic;
using Agilent.ChemStation.OfflineMethodAccess.Interface;
using Agilent.ChemStation.OfflineMethodAccess.DriverResources;
using Agilent.ChemStation.Util;

namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    internal class OfflineModuleConfig : IModuleInfo
    {
        /// <summary>
        /// Created on the first successful access to DriverResourcesAccess and reused after that.
        /// </summary>
        DriverResources.ResourcesProvider resourcesProvider = null;

        /// <summary>
        /// Copies only the ID and the XML, so the full lookup and driver load run again and the
        /// copy gets its own config interface.
        /// </summary>
        public OfflineModuleConfig(OfflineModuleConfig instance)
            : this(instance.UniqueModuleId, instance.ConfigXml)
        { }

        /// <summary>
        /// Takes the ID from ImportID and the XML from the stored configuration data.
        /// </summary>
        public OfflineModuleConfig(Agilent.ChemStation.RapidControl.Configuration.ModuleConfig moduleConfig)
            : this(moduleConfig.ImportID, moduleConfig.ConfigData.Data)
        { }

        public OfflineModuleConfig(string uniqueModuleId, string configXml)
        {
            UniqueModuleId = uniqueModuleId;
            ConfigXml = configXml;

            Agilent.ChemStation.RapidControl.Registration.Module module;
            Agilent.ChemStation.RapidControl.Registration.Instrument instrument;
            // Fills module and instrument from the registration; a false result means there is no
            // registered driver for this ID.
            bool bResult = Agilent.ChemStation.RapidControl.ObveTo.ModuleManager.GetModuleInfoFromRCRegistration(uniqueModuleId, out module, out instrument);
            if (bResult == false)
            {
                throw new OfflineMethodEditException(string.Format(ObveTo.Properties.Resources.STR_OfflMthEdit_No_driver_found_FMT, uniqueModuleId));
            }
            ModuleRegistration = module;
            InstrumentRegistration = instrument;
            // Load the driver library
            ConfigIfc = new InterfaceWrapper.RCConfigIF(module.Interfaces.ConfigIF.Assembly, module.Interfaces.ConfigIF.Class, null);
            // The settings are applied before DeviceConfig is built from the same interface.
            ConfigIfc.IRCConfigIFBase_SetConfigSettings(configXml);
            DeviceConfig = new ObveTo.Common.ConfigModuleInfo(ConfigIfc, module);

        }

        public Dictionary<string, object> AdditionalInfo
        {
            // Returns a new empty dictionary on every get, so anything a caller adds to it is not
            // kept.
            get { return new Dictionary<string, object>(); }
        }

        public InterfaceWrapper.RCConfigIF ConfigIfc { get; private set; }

        public string ConfigXml
        {
            get;
            private set;
        }

        public Common.ConfigModuleInfo DeviceConfig { get; private set; }

        /// <summary>
        /// Driver resources access
        /// </summary>
        public IDriverResourcesProvider DriverResourcesAccess
        {
            get
            {
                // The accessibility probe runs on every get, even after the provider has been
                // cached.
                if (DriverResourcesAccessible == false)
                {
                    throw new OfflineMethodEditException(ObveTo.Properties.Resources.STR_OfflMthEdit_Access_to_driver_resources_is_not_supported);
                }
                else
                {
                    if (resourcesProvider == null)
                    {
                        resourcesProvider = new DriverResources.ResourcesProvider(ConfigIfc.IRCUnknown as Agilent.RapidControl.ResourceInterfaces.IRCResourcesProvider, DriverResources.ResourcesProvider.ConfigProviderId);
                    }
                    return resourcesProvider;
                }
            }
        }

        /// <summary>
        /// Check if Driver resources access is available
        /// </summary>
        public bool DriverResourcesAccessible
        {
            // Returns false rather than throwing in five cases: there is no config interface, it
            // does not expose IRCResourcesProvider, the provider ID is empty, the driver returns
            // no interface for that ID, or the probe throws. An exception from the probe is logged
            // through Trace.TraceError.
            get
            {
                if (ConfigIfc == null)
                {
                    return false;
                }
                if ((ConfigIfc.IRCUnknown as Agilent.RapidControl.ResourceInterfaces.IRCResourcesProvider) == null)
                {
                    return false;
                }
                if (string.IsNullOrEmpty(DriverResources.ResourcesProvider.ConfigProviderId))
                {
                    return false;
                }
                try
                {
                    Agilent.RapidControl.ResourceInterfaces.IRCResources ifc;
                    (ConfigIfc.IRCUnknown as Agilent.RapidControl.ResourceInterfaces.IRCResourcesProvider).GetResourceInterface(DriverResources.ResourcesProvider.ConfigProviderId, out ifc);
                    if (ifc == null)
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.TraceError(string.Format("Exception: {0} => CALLSTACK: {1}", ex, ex.StackTrace));
                    return false;
                }
                return true;
            }
        }

        public string FirmwareRevision
        {
            get
            {
                return DeviceConfig.FirmwareRevision;
            }
        }

        public Agilent.ChemStation.RapidControl.Registration.Instrument InstrumentRegistration
        {
            get;
            private set;
        }

        public string Manufacturer
        {
            get
            {
                return DeviceConfig.Vendor;
            }
        }

        public string ModuleName
        {
            get
            {
                return DeviceConfig.ModuleDisplayName;
            }
        }

        public Agilent.ChemStation.RapidControl.Registration.Module ModuleRegistration
        {
            get;
            private set;
        }

        public string ProductId
        {
            get
            {
                return DeviceConfig.ModuleID;
            }
        }

        public string SerialNumber
        {
            get
            {
                return DeviceConfig.SerialNumber;
            }
        }

        public bool GetInjectorInfo(out Agilent.RapidControl.DataInterfaces.IRCInjectorInfo injectorInfo)
        {
            // Injector info is filled only when the driver supports the injector interface;
            // otherwise the out value is null and the result is false.
            if (ConfigIfc.IsIRCConfigIFInjectorSupported())
            {
                ConfigIfc.IRCConfigIFInjector_GetInjectorInfo(out injectorInfo);
                return true;
            }
            injectorInfo = null;
            return false;
        }

        public string UniqueModuleId { get; private set; }
    }
}
