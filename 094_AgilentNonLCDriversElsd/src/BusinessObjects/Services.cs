using System;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary>
    /// Static entry point that hands out the single service instance used to create all detector
    /// business objects when the library runs without the central service provider.
    /// </summary>
    public static class Services
    {
        /// <summary>
        /// Returns the service instance. 
        /// </summary>
        public static IBOService Service { get { return m_service; } }

        
// member variables ========================================================


        /// <summary>
        /// create service provider for the business class library service from 
        /// module lib to offer a similar service as the central service does
        /// this service is normally provided by the SPC (Service Provider for Connect)
        /// which is not available when working with the module libs stand alone
        /// </summary>
        private static IBOService m_service = new MyService();


// MyService class ========================================================


        /// <summary>
        /// A service class. This class allows other libraries to 
        /// access services in this library.
        /// </summary>
        private class MyService : IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService,
                                  IDeviceSettingsBOService, IGetXmlResourceManagerService

        {
            /// <summary>
            /// The capabilities object is built once per service and receives this service, so
            /// every caller of Capabilities shares the same device capabilities.
            /// </summary>
            public MyService()
            {
                m_capabilitiesBO = new ElsdDeviceCapabilitiesBO(this);
            }

            /// <summary>
            /// Return the ConfigurationBusinessObject
            /// </summary>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {
                // Creates a configuration for the given module type; the overload without a type
                // falls back to the simulation module type chosen in ElsdConfigBO.
                return new ElsdConfigBO(serviceprovider, moduleType);
            }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                return new ElsdConfigBO(serviceprovider);
            }

            ResourceManager IConfigBOService.ResourceManager { get { return ElsdConfigResources.ResourceManager;  } }

            /// <summary>
            /// Return the StatusBusinessObject
            /// </summary>
            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                // The cast throws InvalidCastException if a configuration object of another driver
                // is passed; only ElsdConfigBO is accepted.
                return new ElsdStatusBO((ElsdConfigBO)configBO);
            }

            /// <summary>
            /// Return the MethodBusinessObject
            /// </summary>
            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                // The configuration must be an ElsdConfig; any other IConfiguration makes this
                // cast throw.
                ElsdConfig elsdConfig = (ElsdConfig)config;
                return new ElsdMethodBO(elsdConfig);
            }

            /// <summary>
            /// Return the schema resolution engine for the method
            /// </summary>
            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                return new ElsdMethodResolutionEngine();
            }

            ResourceManager IMethodBOService.ResourceManager { get { return ElsdMethodResources.ResourceManager;  } }

            /// <summary>
            /// Return the CommandBO
            /// </summary>
            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                // Same rule as for methods: commands can only be built on an ElsdConfig.
                ElsdConfig elsdConfig = (ElsdConfig)config;
                return new ElsdCommandsBO(elsdConfig);
            }

            /// <summary>
            /// Return the DeviceSettingsBO
            /// </summary>
            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                // Device settings need the configuration business object, not just the plain
                // configuration, so the caller must pass an ElsdConfigBO.
                ElsdConfigBO elsdConfigBO = (ElsdConfigBO)configBO;
                return new ElsdDeviceSettingsBO(elsdConfigBO);
            }

            /// <summary>
            /// XML resources are shared by configuration, method and status objects, which all
            /// return the same resource manager.
            /// </summary>
            ResourceManager IGetXmlResourceManagerService.XmlResourceManager { get { return XmlResources.ResourceManager; } }

            ICapabilities IBOService.Capabilities
            {
                get { return m_capabilitiesBO.DeviceCapabilities; }
            }

            private readonly ElsdDeviceCapabilitiesBO m_capabilitiesBO;
        }
    } // of class
}
