/*
 * Turns an auto-configuration result, received as XML, into a serialized configuration for the
 * detected main module. GetConfigXml deserializes the result and asks the BO service to create a
 * configuration object of the main module's type. SetAutoConfigSettings then copies connection,
 * identity, firmware and diagnostic trace values into that object, and the object is serialized
 * back to XML. Derived classes override SetAutoConfigSettings to change these values or add
 * module-specific ones.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using System;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    public abstract class AutoConfigResolver<T> : IAutoConfigResolver where T:ILCConfiguration
    {
        readonly IBOService m_service;
        readonly IServiceProvider m_serviceProvider;

        protected AutoConfigResolver(IServiceProvider serviceProvider, IBOService service)
        {
            m_serviceProvider = serviceProvider;
            m_service = service;
        }

        String IAutoConfigResolver.GetConfigXml(string autoConfigXml)
        {
            var temp = new AutoConfigResultsBO();

            AutoConfigResultType autoConfigResult = temp.Deserialize(autoConfigXml);

            // The service passed to the constructor must also implement IConfigBOService, or this
            // cast throws InvalidCastException. The module type read from the result selects which
            // configuration is created.
            IGenericConfigBO genericConfigBO = ((IConfigBOService)m_service).Create(m_serviceProvider, autoConfigResult.MainModuleConfigResult.ModuleType);

            // The created Config must be a T, or the cast throws. The settings are written into
            // that same object before it is serialized.
            SetAutoConfigSettings(autoConfigResult, (T)(object)genericConfigBO.Config);

            //Derived classes should overwrite SetAutoConfigSettings to change settings or add 
            //settings of their own.

            return genericConfigBO.SerializeCurrentConfig();
        }

        protected virtual void SetAutoConfigSettings(AutoConfigResultType autoConfigResult, T config)
        {
            // Only the connection type, host name and IP address are copied, so any other
            // ConnectionInfo members keep their current values.
            config.ConnectionInfo.ConnectionType = autoConfigResult.MainModuleConfigResult.ConnectionInfo.ConnectionType;
            config.ConnectionInfo.Hostname = autoConfigResult.MainModuleConfigResult.ConnectionInfo.Hostname;
            config.ConnectionInfo.IPAddress = autoConfigResult.MainModuleConfigResult.ConnectionInfo.IPAddress;
            
            config.ModuleType = autoConfigResult.MainModuleConfigResult.ModuleType;
            config.SerialNumber = autoConfigResult.MainModuleConfigResult.SerialNumber;
            config.ModuleDisplayType = autoConfigResult.MainModuleConfigResult.ModuleDisplayType;
            config.FirmwareRevision = autoConfigResult.MainModuleConfigResult.FirmwareRevision;

            // A null or empty hosted-module revision marks the field as not specified and leaves
            // its stored value untouched. A module that reports a revision sets the flag to true
            // and copies the text.
            if (String.IsNullOrEmpty(autoConfigResult.MainModuleConfigResult.FirmwareRevisionOfHostedModule))
            {
                config.FirmwareRevisionOfHostedModuleSpecified = false;
            }
            else
            {
                config.FirmwareRevisionOfHostedModuleSpecified = true;
                config.FirmwareRevisionOfHostedModule = autoConfigResult.MainModuleConfigResult.FirmwareRevisionOfHostedModule;
            }

            //DiagTraces
            config.UpdateDiagTraces(((IAutoConfigResult)autoConfigResult).DiagTraceProperties);
        }
    }
}
