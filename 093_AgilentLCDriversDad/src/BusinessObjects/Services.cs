using System;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>holds an IBOService object with references to all objects necessary to create DadMethodBO, DadDeviceSettingsBO and DadDiagBO objects</summary>
    public static class Services
    {
        /// <summary>contains all services available in the system, i.e. DadMethodBO, DadDeviceSettingsBO and DadDiagBO objects can be created by using the appropriate interfaces of the object returned by this property.</summary>
        public static IBOService Service
        {
            // One shared instance serves every caller; all factory interfaces below are reached
            // through this single object by casting it to the wanted service interface.
            get { return m_service; }
        }
        /// <summary>holds the service object returned by the Service property of this class</summary>
        static private readonly IBOService m_service = new MyService();
        /// <summary>service of all Dad business objects</summary>
        private class MyService : IConfigBOService, IStatusBOService,
            IMethodBOService, ICommandBOService, IDeviceSettingsBOService, IDiagBOService, IGetXmlResourceManagerService, IBOService
        {
            /// <summary>the cached DadDeviceCapabilities object</summary>
            private readonly DadDeviceCapabilitiesBO m_capabilitiesBO;
            /// <summary>constructor</summary>
            public MyService()
            {
                // Passes the service itself while it is still being constructed; the capabilities
                // object must not rely on members set after this line.
                m_capabilitiesBO = new DadDeviceCapabilitiesBO(this);
            }
            /// <summary>Returns our DadDeviceCapabilities object</summary>
            ICapabilities IBOService.Capabilities
            {
                get
                {
                    // Every call returns the capabilities of the one cached object, not a fresh
                    // copy built per request.
                    return m_capabilitiesBO.DeviceCapabilities;
                }
            }
            /// <summary>Creates new DadConfigBO object for the specified module type.</summary>
            /// <param name="serviceprovider">the service provider objects, usually passed by <see cref="Agilent.DriverBase.DriverBaseBO.IConfigBOService"/> related clients</param>
            /// <param name="moduleType">the module type of our new DadConfigBO object</param>
            /// <returns>the newly created DadConfigBO</returns>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {
                // Both Create overloads hand the service provider straight through; the module
                // type only selects the config flavour.
                return new DadConfigBO(serviceprovider, moduleType);
            }
            /// <summary>Creates new DadConfigBO object for the specified module type.</summary>
            /// <param name="serviceprovider">the service provider objects, usually passed by <see cref="Agilent.DriverBase.DriverBaseBO.IConfigBOService"/> related clients</param>
            /// <returns>the newly created DadConfigBO</returns>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                return new DadConfigBO(serviceprovider);
            }
            /// <summary>Returns our DadConfigResources ResourceManager</summary>
            ResourceManager IConfigBOService.ResourceManager
            {
                get { return DadConfigResources.ResourceManager; }
            }
            /// <summary>Creates new DadStatusBO object for the specified config object.</summary>
            /// <param name="configBO">the <see cref="DadConfigBO"/> object which specifies the type of status object to create</param>
            /// <returns>the newly created DadStatusBO</returns>
            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                // The direct cast throws InvalidCastException if a config object of another device
                // type is passed, so callers must only pass Dad configs.
                return new DadStatusBO((DadConfigBO)configBO);
            }
            /// <summary>Creates new DadMethodBO object for the specified config object.</summary>
            /// <param name="config">the <see cref="DadConfig"/> object which specifies the type of Method object to create</param>
            /// <returns>the newly created DadMethodBO</returns>
            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                // Direct cast: passing a configuration that is not a DadConfig throws rather than
                // returning null.
                return new DadMethodBO((DadConfig)config);
            }
            /// <summary>returns a new <see cref="DadMethodResolutionEngine"/> instance.</summary>
            /// <returns>a new <see cref="DadMethodResolutionEngine"/> instance</returns>
            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                // A new engine is returned on every call, so callers hold no shared resolution
                // state.
                return new DadMethodResolutionEngine();
            }
            /// <summary>Returns our DadMethodResources ResourceManager</summary>
            ResourceManager IMethodBOService.ResourceManager
            {
                get { return DadMethodResources.ResourceManager; }
            }
            /// <summary>Creates new DadCommandBO object for the specified config object.</summary>
            /// <param name="config">the <see cref="DadConfig"/> object which specifies the type of Command object to create</param>
            /// <returns>the newly created DadCommandBO</returns>
            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                // Same cast rule as the method factory: only DadConfig is accepted.
                return new DadCommandBO((DadConfig)config);
            }
            /// <summary>Creates new DadDeviceSettingsBO object for the specified config object.</summary>
            /// <param name="configBO">the configuration object which specifies the type of DeviceSettings object to create</param>
            /// <returns>the newly created DadDeviceSettingsBO</returns>
            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                // Direct cast to DadConfigBO; a foreign config object throws here.
                return new DadDeviceSettingsBO((DadConfigBO)configBO);
            }

            /// <summary>Creates new DadDiagBO object for the specified config object.</summary>
            /// <param name="configBO">the  configuration object which specifies the type of Dad diagnostic object to create</param>
            /// <returns>the newly created DadDiagBO</returns>
            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                // Diagnostics objects are tied to a DadConfigBO the same way as status and
                // settings objects.
                return new DadDiagBO((DadConfigBO)configBO);
            }
            /// <summary>Returns our xml resource manager (i.e. the XmlResources)</summary>
            ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                // This is the same XmlResources manager the business objects return from
                // GetXmlResourceManager, so schema lookups agree.
                get { return XmlResources.ResourceManager; }
            }
        }
    }
}
