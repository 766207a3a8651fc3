/*
 * Turns auto-configuration results XML into a serialized module configuration. GetConfigXml
 * deserializes the results and gets a config object of the main module's type from the BO service.
 * It lets SetAutoConfigSettings copy the detected values into that object and returns it
 * serialized. Subclasses fix the configuration type through T and may override
 * SetAutoConfigSettings to copy more.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    public abstract class AutoConfigResolver<T> : IAutoConfigResolver
        where T : ILCConfiguration
    {
        private readonly IBOService m_service;
        private readonly System.IServiceProvider m_serviceProvider;

        protected AutoConfigResolver(System.IServiceProvider serviceProvider, IBOService service)
        {
            m_serviceProvider = serviceProvider;
            m_service = service;
        }

        /// <summary>
        /// The service must implement IConfigBOService and the created Config must be a T;
        /// otherwise the casts throw InvalidCastException.
        /// </summary>
        string IAutoConfigResolver.GetConfigXml(string autoConfigXml)
        {
            AutoConfigResultsBO autoConfigBO = new AutoConfigResultsBO();
            AutoConfigResultType autoConfigResult = autoConfigBO.Deserialize(autoConfigXml);

            // Create a new configBO of the module specific type.
            IGenericConfigBO configBO = ((IConfigBOService)m_service).Create(m_serviceProvider, autoConfigResult.MainModuleConfigResult.ModuleType);

            // Set the autoconfig settings in the config BO.
            SetAutoConfigSettings(autoConfigResult, (T)(object)configBO.Config);

            // Get the autoconfig specific config BO as xml text and return it.
            return configBO.SerializeCurrentConfig();
        }

        /// <summary>
        /// Copies the connection, identity and firmware fields and the diagnostic trace properties
        /// from the main module result; an override that skips base leaves them unset.
        /// </summary>
        protected virtual void SetAutoConfigSettings(AutoConfigResultType autoConfigResult, T config)
        {
            config.ConnectionInfo.ConnectionType = autoConfigResult.MainModuleConfigResult.ConnectionInfo.ConnectionType;
            config.ConnectionInfo.Hostname = autoConfigResult.MainModuleConfigResult.ConnectionInfo.Hostname;
            config.ConnectionInfo.IPAddress = autoConfigResult.MainModuleConfigResult.ConnectionInfo.IPAddress;
            config.ModuleType = autoConfigResult.MainModuleConfigResult.ModuleType;
            config.SerialNumber = autoConfigResult.MainModuleConfigResult.SerialNumber;
            config.ModuleDisplayType = autoConfigResult.MainModuleConfigResult.ModuleDisplayType;
            config.FirmwareRevision = autoConfigResult.MainModuleConfigResult.FirmwareRevision;
            // A null or empty hosted-module revision sets the Specified flag to false and leaves
            // FirmwareRevisionOfHostedModule unchanged. For example, "" gives false, while any
            // non-empty string gives true and is copied.
            if (string.IsNullOrEmpty(autoConfigResult.MainModuleConfigResult.FirmwareRevisionOfHostedModule))
            {
                config.FirmwareRevisionOfHostedModuleSpecified = false;
            }
            else
            {
                config.FirmwareRevisionOfHostedModuleSpecified = true;
                config.FirmwareRevisionOfHostedModule = autoConfigResult.MainModuleConfigResult.FirmwareRevisionOfHostedModule;
            }

            config.UpdateDiagTraces(autoConfigResult.DiagTraceProperties);
        }
    }
}
