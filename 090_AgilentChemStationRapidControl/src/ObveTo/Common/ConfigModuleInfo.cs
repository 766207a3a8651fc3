/*
 * Gives a lazily loaded, read-only view of one module's configuration, built from an RCConfigIF
 * wrapper and an optional registration Module. The first read of almost any property calls
 * CheckUpdate, which runs Update once to fetch the config options, their optional extension
 * interfaces, and the module and sub-module descriptions. After that, reads use the cached fields
 * until Update is called again. Boolean options are reported as the three-state DeviceOption, so
 * callers can tell false apart from no data. Text values fall back from module description to
 * config options to registration, and end at string.Empty.
 */
using System;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo.Common
{
    class ConfigModuleInfo : IDisposable
    {
        /// <summary>
        /// Only source of the cached data below, read by Update; set to null by Dispose, after
        /// which Update does nothing.
        /// </summary>
        private RapidControl.InterfaceWrapper.RCConfigIF configIf;
        /// <summary>
        /// This field and the next two hold configOptions cast to optional extension interfaces;
        /// each is null when the options object does not implement that interface.
        /// </summary>
        private IRCConfigMethodVolumeOption configMethodVolumeOption;
        private IRCConfigOptions configOptions;
        private IRCConfigPretreatmentOption configPretreatmentOption;
        private IRCConfigTrayUIOption configTrayUIOption;
        /// <summary>
        /// Filled by Update only when the interface reports module-description support; it takes
        /// precedence over configOptions for ID, serial number, firmware, display name and vendor.
        /// </summary>
        private IRCConfigModuleDescription moduleDescription;
        /// <summary>
        /// Registration data, used as the last fallback for names and vendor and as the only source
        /// for WantInconsistencyReport.
        /// </summary>
        private Module moduleRegistration;
        private IRCConfigModuleDescription[] subModuleDescriptions;
        /// <summary>
        /// Starts true so the first property read loads data; CheckUpdate clears it and nothing in
        /// this class sets it back.
        /// </summary>
        private bool updateRequired = true;

        /// <summary>
        /// NotAvailable is returned whenever the object that would hold the flag is null, so it
        /// means no data, not false.
        /// </summary>
        public enum DeviceOption { True, False, NotAvailable };

        public ConfigModuleInfo(RapidControl.InterfaceWrapper.RCConfigIF configIf, Module moduleRegistration)
        {
            this.configIf = configIf;
            this.moduleRegistration = moduleRegistration;
        }

        /// <summary>
        /// Returns string.Empty rather than null when no config options were obtained.
        /// </summary>
        public string ASTrayLabel
        {
            get
            {
                CheckUpdate();
                if (configOptions != null)
                {
                    return configOptions.ASTrayLabel;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Like the other flag properties, it maps a present options object's bool to True or False
        /// and a null options object to NotAvailable.
        /// </summary>
        public DeviceOption EnableBaselineCheck
        {
            get
            {
                CheckUpdate();
                if (configOptions != null)
                {
                    if (configOptions.EnableBaselineCheck)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else
                {
                    return DeviceOption.NotAvailable;
                }
            }
        }

        public DeviceOption EnablePDA
        {
            get
            {
                CheckUpdate();
                if (configOptions != null)
                {
                    if (configOptions.EnablePDA)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else
                {
                    return DeviceOption.NotAvailable;
                }
            }
        }

        /// <summary>
        /// Reads the pretreatment extension, so this is NotAvailable when the options exist but do
        /// not implement IRCConfigPretreatmentOption.
        /// </summary>
        public DeviceOption EnablePretreatment
        {
            get
            {
                CheckUpdate();
                if (configPretreatmentOption != null)
                {
                    if (configPretreatmentOption.EnablePretreatment)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else
                {
                    return DeviceOption.NotAvailable;
                }
            }
        }

        public DeviceOption EnableSEC
        {
            get
            {
                CheckUpdate();
                if (configOptions != null)
                {
                    if (configOptions.EnableSEC)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else
                {
                    return DeviceOption.NotAvailable;
                }
            }
        }

        public DeviceOption EnableSystemCheck
        {
            get
            {
                CheckUpdate();
                if (configOptions != null)
                {
                    if (configOptions.EnableSystemCheck)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else
                {
                    return DeviceOption.NotAvailable;
                }
            }
        }

        public DeviceOption EnableSystemSuitability
        {
            get
            {
                CheckUpdate();
                if (configOptions != null)
                {
                    if (configOptions.EnableSystemSuitability)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else
                {
                    return DeviceOption.NotAvailable;
                }
            }
        }

        /// <summary>
        /// NotAvailable when the options object lacks the tray UI extension, even if other options
        /// are present.
        /// </summary>
        public DeviceOption EnableTrayUI
        {
            get
            {
                CheckUpdate();
                if (configTrayUIOption != null)
                {
                    if (configTrayUIOption.EnableTrayUI)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else
                {
                    return DeviceOption.NotAvailable;
                }
            }
        }

        /// <summary>
        /// Precedence is the module description, then the config options, then string.Empty; the
        /// registration is not consulted here.
        /// </summary>
        public string FirmwareRevision
        {
            get
            {
                CheckUpdate();
                if (moduleDescription != null)
                {
                    return moduleDescription.FirmwareRevision;
                }
                else if (configOptions != null)
                {
                    return configOptions.FirmwareRevision;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public DeviceOption HideExpectedTraceGraph
        {
            get
            {
                CheckUpdate();
                if (configOptions != null)
                {
                    if (configOptions.HideExpectedTraceGraph)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else
                {
                    return DeviceOption.NotAvailable;
                }
            }
        }

        /// <summary>
        /// Depends on the method-volume extension of the options, not on the options object itself.
        /// </summary>
        public DeviceOption MethodVolumeOption
        {
            get
            {
                CheckUpdate();
                if (configMethodVolumeOption != null)
                {
                    if (configMethodVolumeOption.MethodVolumeOption)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else
                {
                    return DeviceOption.NotAvailable;
                }
            }
        }

        /// <summary>
        /// Does not call CheckUpdate; the result comes only from the registration chain, and all
        /// three of moduleRegistration, Customization and MethodResolution must be non-null to get
        /// True or False.
        /// </summary>
        public DeviceOption WantInconsistencyReport
        {
            get
            {
                if (moduleRegistration != null && moduleRegistration.Customization != null && moduleRegistration.Customization.MethodResolution != null)
                {
                    if (moduleRegistration.Customization.MethodResolution.ShowInconsistencyReport)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else
                {
                    return DeviceOption.NotAvailable;
                }
            }
        }

        /// <summary>
        /// Three-level fallback: description display name, else the options' tab label, else the
        /// registration's full module name, else string.Empty.
        /// </summary>
        public string ModuleDisplayName
        {
            get
            {
                CheckUpdate();
                if (moduleDescription != null)
                {
                    return moduleDescription.ModuleDisplayName;
                }
                else if (configOptions != null)
                {
                    return configOptions.TabLabel;
                }
                else if (moduleRegistration != null)
                {
                    return moduleRegistration.NLSFullModuleName;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Same order as ModuleDisplayName, but the registration fallback is NLSModuleName rather
        /// than the full name.
        /// </summary>
        public string ModuleID
        {
            get
            {
                CheckUpdate();
                if (moduleDescription != null)
                {
                    return moduleDescription.ModuleID;
                }
                else if (configOptions != null)
                {
                    return configOptions.ModuleID;
                }
                else if (moduleRegistration != null)
                {
                    return moduleRegistration.NLSModuleName;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public DeviceOption SampleIdentification
        {
            get
            {
                CheckUpdate();
                if (configOptions != null)
                {
                    if (configOptions.SampleIdentification)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else
                {
                    return DeviceOption.NotAvailable;
                }
            }
        }

        /// <summary>
        /// The registration is not a fallback here; without description and options the result is
        /// string.Empty.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                CheckUpdate();
                if (moduleDescription != null)
                {
                    return moduleDescription.SerialNumber;
                }
                else if (configOptions != null)
                {
                    return configOptions.SerialNumber;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Never returns null: when no sub-module descriptions were fetched, a new empty array is
        /// returned on each read.
        /// </summary>
        public IRCConfigModuleDescription[] SubModuleDescriptions
        {
            get
            {
                CheckUpdate();
                if (subModuleDescriptions != null)
                {
                    return subModuleDescriptions;
                }
                else
                {
                    return new IRCConfigModuleDescription[0];
                }
            }
        }

        /// <summary>
        /// True only for a non-null array with at least one entry, so an empty array from the
        /// interface counts as unavailable.
        /// </summary>
        public bool SubModuleDescriptionsAvailable
        {
            get
            {
                CheckUpdate();
                return subModuleDescriptions != null && subModuleDescriptions.Length > 0;
            }
        }

        public string UniqueStorageName
        {
            get
            {
                CheckUpdate();
                if (configOptions != null)
                {
                    return configOptions.UniqueStorageName;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Skips config options: description vendor first, then the registration's vendor name.
        /// </summary>
        public string Vendor
        {
            get
            {
                CheckUpdate();
                if (moduleDescription != null)
                {
                    return moduleDescription.Vendor;
                }
                else if (moduleRegistration!=null)
                {
                    return moduleRegistration.NLSVendorName;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public DeviceOption WantDownloadTabSupport
        {
            get
            {
                CheckUpdate();
                if (configOptions != null)
                {
                    if (configOptions.WantDownloadTabSupport)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else
                {
                    return DeviceOption.NotAvailable;
                }
            }
        }

        public DeviceOption WantFractionCollection
        {
            get
            {
                CheckUpdate();
                if (configOptions != null)
                {
                    if (configOptions.WantFractionCollection)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else
                {
                    return DeviceOption.NotAvailable;
                }
            }
        }

        public DeviceOption WantPrePostSequencePhases
        {
            get
            {
                CheckUpdate();
                if (configOptions != null)
                {
                    if (configOptions.WantPrePostSequencePhases)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else
                {
                    return DeviceOption.NotAvailable;
                }
            }
        }

        /// <summary>
        /// When both sources exist the flags are ANDed, e.g. registration true and options false
        /// gives False. With only one source, that source's flag is returned. With neither, the
        /// result is NotAvailable.
        /// </summary>
        public DeviceOption WantUploadMethodSupport
        {
            get
            {
                CheckUpdate();
                if (configOptions != null && moduleRegistration != null)
                {
                    if (moduleRegistration.WantUploadSettingsSupport && configOptions.WantUploadMethodSupport)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else if (configOptions != null)
                {
                    if (configOptions.WantUploadMethodSupport)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else if (moduleRegistration != null)
                {
                    if (moduleRegistration.WantUploadSettingsSupport)
                    {
                        return DeviceOption.True;
                    }
                    else
                    {
                        return DeviceOption.False;
                    }
                }
                else
                {
                    return DeviceOption.NotAvailable;
                }
            }
        }

        /// <summary>
        /// Only drops references; updateRequired is left as is, so later reads find no data and
        /// every property that calls CheckUpdate returns its string.Empty, empty array or
        /// NotAvailable fallback.
        /// </summary>
        public void Dispose()
        {
            configIf = null;
            configOptions = null;
            configMethodVolumeOption = null;
            configTrayUIOption = null;
            configPretreatmentOption = null;
            moduleDescription = null;
            subModuleDescriptions = null;
            moduleRegistration = null;
        }

        /// <summary>
        /// Case-insensitive match of both ID and serial number, tried against the config options,
        /// then the module description, then each sub-module description. It reads the fields
        /// directly without CheckUpdate, so before any property read or Update call it returns
        /// false. Sub-modules are only checked when a module description exists.
        /// </summary>
        public bool IsModule(string moduleID, string serialNumber)
        {
            if (this.configOptions != null)
            {
                if (string.Compare(moduleID, configOptions.ModuleID, true) == 0 &&
                  string.Compare(serialNumber, configOptions.SerialNumber, true) == 0
                 )
                {
                    return true;
                }
            }

            if (this.moduleDescription != null)
            {
                if (string.Compare(moduleID, moduleDescription.ModuleID, true) == 0 &&
                    string.Compare(serialNumber, moduleDescription.SerialNumber, true) == 0
                   )
                {
                    return true;
                }
                // Reading SubModuleDescriptionsAvailable may itself trigger the one-time load
                // through CheckUpdate.
                if (SubModuleDescriptionsAvailable)
                {
                    foreach (IRCConfigModuleDescription subModuleDescription in SubModuleDescriptions)
                    {
                        if (string.Compare(moduleID, subModuleDescription.ModuleID, true) == 0 &&
                            string.Compare(serialNumber, subModuleDescription.SerialNumber, true) == 0
                           )
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Each part is fetched only if the wrapper reports support for it, so an unsupported part
        /// keeps whatever value it had before. Can be called directly to refresh the cache after
        /// the first lazy load.
        /// </summary>
        public void Update()
        {
            if (configIf != null)
            {
                if (configIf.IsIRCConfigIFBaseSupported())
                {
                    configIf.IRCConfigIFBase_GetConfigOptions(out configOptions);
                    // The as-casts give null for extensions the options object does not implement,
                    // which the flag properties turn into NotAvailable.
                    configMethodVolumeOption = configOptions as IRCConfigMethodVolumeOption;
                    configTrayUIOption = configOptions as IRCConfigTrayUIOption;
                    configPretreatmentOption = configOptions as IRCConfigPretreatmentOption;
                }
                if (configIf.IsIRCConfigIFModuleDescriptionSupported())
                {
                    moduleDescription = configIf.IRCConfigIFModuleDescription_GetModuleDescription();
                    // Description and sub-module descriptions are always fetched together, so they
                    // come from the same query.
                    subModuleDescriptions = configIf.IRCConfigIFModuleDescription_GetSubModuleDescriptions();
                }
            }
        }

        /// <summary>
        /// Loads on the first call only; clearing the flag after the if means a failed or partial
        /// Update is not retried here.
        /// </summary>
        private void CheckUpdate()
        {
            if (updateRequired)
            {
                Update();
            }
            updateRequired = false;
        }
    }
}
