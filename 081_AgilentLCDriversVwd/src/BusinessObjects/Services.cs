using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Services (not available via API) to create module specific config and status instances.
    /// </summary>
    public static class Services
    {
        /// <summary>
        /// Discovery service for VWD BOs
        /// </summary>
        private static readonly IBOService m_service = new MyService();
        /// <summary>
        /// The service instance
        /// </summary>
        public static IBOService Service { get { return m_service; } }

        /// <summary>
        /// Discovery service to provide new instances of module specific configuration and status bos.
        /// </summary>
        class MyService : IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService, IDeviceSettingsBOService, IDiagBOService, IGetXmlResourceManagerService
        {
            /// <summary>
            /// The capabilities BO is built in the constructor and receives this service, so the
            /// single static instance holds exactly one capabilities object for all callers.
            /// </summary>
            public MyService()
            {
                m_capabilitiesBO = new VwdDeviceCapabilitiesBO(this);
            }

            readonly VwdDeviceCapabilitiesBO m_capabilitiesBO;

            /// <summary>
            /// This exporter provides all capabilities at once
            /// </summary>
            ICapabilities IBOService.Capabilities
            {
                // Every service interface shares this one capabilities instance; callers get the
                // same object on each access.
                get { return m_capabilitiesBO.DeviceCapabilities; }
            }

            /// <summary>
            /// Do NOT create an instance directly. Use the <see cref="IBOService"/> to get a new instance.
            /// </summary>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {                
                // The module type is passed through unchanged; the base config BO decides which
                // capabilities apply to it.
                return new VwdConfigBO(serviceprovider, moduleType);
            }

            /// <summary>
            /// Do NOT use this method. It is public for internal usage only. Use the overload with moduletype parameter.
            /// </summary>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                // This overload delegates to the internal constructor that fixes the module type
                // to "G1314A".
                return new VwdConfigBO(serviceprovider);
            }

            System.Resources.ResourceManager IConfigBOService.ResourceManager
            {
                get { return VwdConfigResources.ResourceManager; }
            }

            /// <summary>
            /// Do NOT create an instance directly. Use the <see cref="IBOService"/> to get a new instance.
            /// </summary>
            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                // The cast throws InvalidCastException when a config BO of another module type is
                // passed, so only VWD config BOs may reach this factory.
                return new VwdStatusBO((VwdConfigBO)configBO);
            }

            /// <summary>
            /// Do NOT create an instance directly. Use the <see cref="IBOService"/> to get a new instance.
            /// </summary>
            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                // The configuration must be a VwdConfig; any other configuration type fails at
                // this cast.
                return new VwdMethodBO((VwdConfig)config);
            }

            /// <summary>
            /// Do NOT create an instance directly. Use the <see cref="IBOService"/> to get a new instance.
            /// </summary>
            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                return new VwdMethodResolutionEngine();
            }

            /// <summary>
            /// Resource manager.
            /// </summary>
            System.Resources.ResourceManager IMethodBOService.ResourceManager
            {
                get { return VwdMethodResources.ResourceManager; }
            }

            /// <summary>
            /// Do NOT create an instance directly. Use the <see cref="IBOService"/> to get a new instance.
            /// </summary>
            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                // The configuration must be a VwdConfig; any other configuration type fails at
                // this cast.
                return new VwdCommandBO((VwdConfig)config);
            }

            /// <summary>
            /// Do NOT create an instance directly. Use the <see cref="IBOService"/> to get a new instance.
            /// </summary>
            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                // The cast ties device settings to a VWD config BO; other config BO types throw
                // here.
                return new VwdDeviceSettingsBO((VwdConfigBO)configBO);
            }

            /// <summary>
            /// Do NOT create an instance directly. Use the <see cref="IBOService"/> to get a new instance.
            /// </summary>
            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                // The cast ties diagnostics to a VWD config BO; other config BO types throw here.
                return new VwdDiagBO((VwdConfigBO)configBO);
            }

            /// <summary>
            /// Readonly XML resource accessor.
            /// </summary>
            System.Resources.ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                get { return XmlResources.ResourceManager; }
            }
        } 
    } 
} 
