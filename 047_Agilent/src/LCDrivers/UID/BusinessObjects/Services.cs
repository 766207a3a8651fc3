/*
 * Exposes one shared service object that acts as the factory for this driver's configuration,
 * status, method, command, device settings and diagnostics business objects. It also supplies
 * capabilities and resource managers. The object is created once, when the static class is first
 * used. Every member is implemented explicitly, so callers reach each factory by casting Service
 * to the matching interface. Most factories cast their argument to the concrete UID type before
 * constructing the object.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public static class Services
    {
        public static IBOService Service
        {
            get { return m_service; }
        }

        /// <summary>
        /// Created by the static initializer on first use of Services. UIDConfigBO's constructor
        /// reads Service, so creating a configuration object triggers this.
        /// </summary>
        static readonly IBOService m_service = new MyService();

        private class MyService : IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService, IDeviceSettingsBOService, IDiagBOService, IGetXmlResourceManagerService
        {
            private readonly UIDDeviceCapabilitiesBO m_capabilitiesBO;

            public MyService()
            {
                // The capabilities object receives this service while the constructor is still
                // running.
                m_capabilitiesBO = new UIDDeviceCapabilitiesBO(this);

            }

            ICapabilities IBOService.Capabilities
            {
                get { return m_capabilitiesBO.DeviceCapabilities; }
            }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {
                return new UIDConfigBO(serviceprovider, moduleType);
            }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                return new UIDConfigBO(serviceprovider);
            }

            System.Resources.ResourceManager IConfigBOService.ResourceManager
            {
                get { return UIDConfigResources.ResourceManager; }
            }

            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                // Throws InvalidCastException unless configBO is a UIDConfigBO. The device
                // settings and diagnostics factories below apply the same cast.
                return new UIDStatusBO((UIDConfigBO)configBO);
            }

            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                // config must be a UIDConfig; the command factory below casts the same way.
                return new UIDMethodBO((UIDConfig)config);
            }

            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                return new UIDMethodResolutionEngine();
            }

            System.Resources.ResourceManager IMethodBOService.ResourceManager
            {
                get { return UIDMethodResources.ResourceManager; }
            }

            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                return new UIDCommandBO((UIDConfig)config);
            }

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                return new UIDDeviceSettingsBO((UIDConfigBO)configBO);
            }

            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                return new UIDDiagBO((UIDConfigBO)configBO);
            }


            System.Resources.ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                get { return XmlResources.ResourceManager; }
            }
        }
    }
}
