/*
 * Central service for the ELSD driver. It exposes a single IBOService instance that creates the
 * configuration, status, method, command and device-settings business objects. It also returns the
 * matching resource managers and the device capabilities. The factories that take a config object
 * cast it to the ELSD-specific type, so they need the objects that this service creates.
 */
using System;
using System.Resources;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.NonLCDrivers.Elsd.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;



namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public static class Services
    {
        /// <summary>
        /// A static initializer builds this one instance, which every caller of Service then
        /// shares.
        /// </summary>
        private static IBOService m_service = new MyService();
        #region IBOService Members

        public static IBOService Service
        {
            get
            {
                return m_service;
            }
        }

        private class MyService : IBOService
        {
            #region constructor

            /// <summary>
            /// The capabilities business object is built once, with this service, and lives as long
            /// as the instance.
            /// </summary>
            public MyService()
            {
                m_capabilitiesBO = new ElsdDeviceCapabilitiesBO(this);
            }

            #endregion constructor

            #region private members

            private readonly ElsdDeviceCapabilitiesBO m_capabilitiesBO;

            #endregion private members

            #region IBOService Members

            /// <summary>
            /// Every read returns the DeviceCapabilities of the single capabilities object built in
            /// the constructor.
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
                return new ElsdConfigBO(serviceprovider,moduleType);
            }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                // Without a module type, the ElsdConfigBO constructor falls back to its own
                // default.
                return new ElsdConfigBO(serviceprovider);
            }

            System.Resources.ResourceManager IConfigBOService.ResourceManager
            {
                get
                {
                    return ElsdConfigResources.ResourceManager;
                }
            }

            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                // The argument must be an ElsdConfigBO, or the cast throws. The status,
                // device-settings and config objects are all tied to that configuration object.
                return new ElsdStatusBO((ElsdConfigBO)configBO);
            }            

            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                // The method and command factories expect the plain ElsdConfig, not the
                // configuration business object.
                return new ElsdMethodBO((ElsdConfig)config);
            }

            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                // Every call creates a new resolution engine.
                return new ElsdMethodResolutionEngine();
            }

            ResourceManager IMethodBOService.ResourceManager
            {
                get
                {
                    return ElsdMethodResources.ResourceManager;
                }
            }           

            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                return new ElsdCommandsBO((ElsdConfig)config);
            }           

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                return new ElsdDeviceSettingsBO((ElsdConfigBO) configBO);
            }           

            ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                get
                {
                    return Resources.XmlResources.ResourceManager;
                }
            }

            #endregion
        }
        #endregion
    }
}
