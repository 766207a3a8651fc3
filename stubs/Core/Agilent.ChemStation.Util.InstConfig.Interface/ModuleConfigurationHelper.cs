// Stand-in for the plain module configuration of the configuration editor and its providers.

namespace Agilent.ChemStation.Util.InstConfig.Interface
{
    public class ModuleConfigurationHelper : IModuleConfiguration
    {
        public ModuleConfigurationHelper(string moduleConfigurationID, string configurationProviderID, string instrumentTypeID, string moduleID,
                                         string deviceID, string serialNumber, string firmwareRevision, string data)
            : this(moduleConfigurationID, configurationProviderID, instrumentTypeID, moduleID, deviceID, serialNumber, firmwareRevision, data, string.Empty)
        {
        }

        public ModuleConfigurationHelper(string moduleConfigurationID, string configurationProviderID, string instrumentTypeID, string moduleID,
                                         string deviceID, string serialNumber, string firmwareRevision, string data, string configuredModuleName)
        {
            ModuleConfigurationID = moduleConfigurationID;
            ConfigurationProviderID = configurationProviderID;
            InstrumentTypeID = instrumentTypeID;
            ModuleID = moduleID;
            DeviceID = deviceID;
            SerialNumber = serialNumber;
            FirmwareRevision = firmwareRevision;
            Data = data;
            ConfiguredModuleName = configuredModuleName;
        }

        /// <summary>A copy of the configuration.</summary>
        public ModuleConfigurationHelper(IModuleConfiguration other)
            : this(other.ModuleConfigurationID, other.ConfigurationProviderID, other.InstrumentTypeID, other.ModuleID,
                   other.DeviceID, other.SerialNumber, other.FirmwareRevision, other.Data, other.ConfiguredModuleName)
        {
            ModuleNumber = other.ModuleNumber;
        }

        public string ModuleConfigurationID { get; private set; }

        public string ConfigurationProviderID { get; private set; }

        public string InstrumentTypeID { get; private set; }

        public string ModuleID { get; private set; }

        public string DeviceID { get; set; }

        public string SerialNumber { get; set; }

        public string FirmwareRevision { get; set; }

        public string ConfiguredModuleName { get; set; }

        public string Data { get; set; }

        public int ModuleNumber { get; set; }
    }
}
