/*
 * Single point through which the Dad business-object layer gets its factories and resource
 * managers. One private MyService instance implements every service interface explicitly. Each
 * Create method builds the matching Dad business object and casts the generic configuration
 * argument to its Dad type. The ResourceManager properties return the config, method or XML
 * resources. Capabilities come from one DadDeviceCapabilitiesBO that the constructor creates.
 */
using System;
using System.Resources;
using System.Xml.Schema;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.LCBaseBO;
using Resources_Method = Agilent.LCDrivers.Dad.BusinessObjects.Resources.DadMethodResources;
using Resources_Config = Agilent.LCDrivers.Dad.BusinessObjects.Resources.DadConfigResources;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>
    /// This class provides implementation of the IBOService interface as an alternative way to passing services to the BO classes 
    /// (instead of passing IServiceProvider in constructors).
    /// </summary>
    public static class Services
    {
        /// <summary>
        /// Created once during static initialization of Services; every caller of Service shares
        /// this instance and its capabilities object.
        /// </summary>
        private static readonly IBOService m_service = new MyService();
        public static IBOService Service
        {
            get { return m_service; }
        }

        private class MyService : IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService, IDeviceSettingsBOService, IDiagBOService, IGetXmlResourceManagerService, IBOService
        {
            private readonly DadDeviceCapabilitiesBO m_capabilitiesBO;

            public MyService()
            {
                // Receives the service itself. This is the only instance state, so every other
                // member is a plain factory or resource lookup.
                m_capabilitiesBO = new DadDeviceCapabilitiesBO(this);
            }

            /// <summary>
            /// Always answers from the same DadDeviceCapabilitiesBO created in the constructor.
            /// </summary>
            ICapabilities IBOService.Capabilities
            {
                get
                {
                    return m_capabilitiesBO.DeviceCapabilities;
                }
            }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {
                // The moduleType overload passes the type on, while the one below builds a
                // DadConfigBO from the provider alone.
                return new DadConfigBO(serviceprovider, moduleType);
            }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                return new DadConfigBO(serviceprovider);
            }

            ResourceManager IConfigBOService.ResourceManager
            {
                get
                {
                    return Resources_Config.ResourceManager;
                }
            }

            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                // The cast throws InvalidCastException if configBO is not a DadConfigBO; the
                // device settings and diagnostic factories below cast the same way.
                return new DadStatusBO((DadConfigBO)configBO);
            }

            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                // The configuration must be a DadConfig, or the cast throws; the command factory
                // below has the same rule.
                return new DadMethodBO((DadConfig)config);
            }

            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                // Returns a new resolution engine on every call.
                return new DadMethodResolutionEngine();
            }

            ResourceManager IMethodBOService.ResourceManager
            {
                get
                {
                    return Resources_Method.ResourceManager;
                }
            }

            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                return new DadCommandBO((DadConfig)config);
            }

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                return new DadDeviceSettingsBO((DadConfigBO)configBO);
            }

            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                return new DadDiagBO((DadConfigBO)configBO);
            }

            ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                get
                {
                    // The same XmlResources manager that DadDiagBO returns from
                    // GetXmlResourceManager.
                    return XmlResources.ResourceManager;
                }
            }
        }
    }
}
