// Stand-in for one configured module of an instrument: its identity, what the device reported and the provider's configuration data.
namespace Agilent.ChemStation.Util.InstConfig.Interface
{
    public interface IModuleConfiguration
    {
        string ModuleConfigurationID { get; }

        string ConfigurationProviderID { get; }

        string InstrumentTypeID { get; }

        string ModuleID { get; }

        string DeviceID { get; set; }

        string SerialNumber { get; set; }

        string FirmwareRevision { get; set; }

        string ConfiguredModuleName { get; set; }

        /// <summary>The provider's configuration of the module; empty while it is not configured.</summary>
        string Data { get; set; }

        /// <summary>1-based number among modules of the same kind, 0 when the module is there once.</summary>
        int ModuleNumber { get; set; }
    }
}
