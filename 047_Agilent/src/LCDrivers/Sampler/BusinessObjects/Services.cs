/*
 * Holds the sampler's single business object service and the factory behind it. A private class
 * implements every factory interface through explicit interface members, so each creator is
 * reached only through an interface reference. Each call returns a new sampler business object and
 * casts the argument it gets to the sampler config or the config business object. The one instance
 * is created when the static class is initialized, and it builds the device capabilities object
 * that its Capabilities property reads.
 */
using System;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Services provided by the Sampler business object.
    /// </summary>
    public static class Services
    {
        /// <summary>
        /// The instance.
        /// </summary>
        private static readonly IBOService m_service = new MyService();

        // **************************************************************************************
        /// <summary>
        /// Gets info for device business object (Sampler configuration, status, status, method, device settings, commands ...).
        /// </summary>
        /// <value>The global instance of the Sampler business object service provider .</value>
        // **************************************************************************************
        public static IBOService Service
        {
            // Every caller gets the same instance, which SamplerConfigBO passes to its base
            // constructor.
            get { return m_service; }
        }

        // MyService class
        private class MyService : IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService, IDeviceSettingsBOService, IDiagBOService, IPretreatmentBOService, IGetXmlResourceManagerService, IBOService
        {
            /// <summary>
            /// The instance
            /// </summary>
            private readonly SamplerDeviceCapabilitiesBO m_capabilitiesBO;

            // **************************************************************************************
            /// <summary>
            /// Constructor.
            /// </summary>
            // **************************************************************************************
            public MyService()
            {
                // The capabilities object receives this service while the constructor is still
                // running.
                m_capabilitiesBO = new SamplerDeviceCapabilitiesBO(this);
            }


            #region IBOService Members

            ICapabilities IBOService.Capabilities
            {
                // Each access reads through to the capabilities object built in the constructor.
                get { return m_capabilitiesBO.DeviceCapabilities; }
            }

            #endregion

            #region IConfigBOService Members

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {
                return new SamplerConfigBO(serviceprovider, moduleType);
            }

            /// <summary>
            /// Without a module type, the config business object defaults to G1313A.
            /// </summary>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                return new SamplerConfigBO(serviceprovider);
            }


            ResourceManager IConfigBOService.ResourceManager
            {
                get { return Resources.SamplerConfigResources.ResourceManager; }
            }

            #endregion

            #region IStatusBOService Members

            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                // A direct cast: an argument of another type throws InvalidCastException, while
                // null is passed to the constructor unchanged.
                return new SamplerStatusBO((SamplerConfigBO)configBO);
            }

            #endregion

            #region IMethodBOService Members

            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                // Method and command creation cast the configuration itself to SamplerConfig, not
                // its business object.
                return new SamplerMethodBO((SamplerConfig)config);
            }

            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                // A new resolution engine is made on each call.
                return new SamplerMethodResolutionEngine();
            }


            ResourceManager IMethodBOService.ResourceManager
            {
                get { return Resources.SamplerMethodResources.ResourceManager; }
            }

            #endregion

            #region ICommandBOService Members

            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                return new SamplerCommandBO((SamplerConfig)config);
            }

            #endregion

            #region IDeviceSettingsBOService Members

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                // Device settings and diag creation expect the config business object, matching
                // the constructors that take a SamplerConfigBO.
                return new SamplerDeviceSettingsBO((SamplerConfigBO)configBO);
            }

            #endregion

            #region IDiagBOService Members

            /// <summary>
            /// Create a new object instance
            /// </summary>
            /// <param name="configBO">IGenericConfigBO</param>
            /// <returns>IGenericDiagBO</returns>
            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                return new SamplerDiagBO((SamplerConfigBO)configBO);
            }

            #endregion

            #region IPretreatmentBOService Members

            /// <summary>
            /// Create a new object instance
            /// </summary>
            /// <param name="config">LCConfiguration</param>
            /// <returns>IGenericLCPretreatmentBO</returns>
            IGenericLCPretreatmentBO IPretreatmentBOService.Create(ILCConfiguration config)
            {
                // Pretreatment takes an LC configuration but still needs a SamplerConfig at run
                // time.
                return new SamplerPretreatmentBO((SamplerConfig)config);
            }

            ISchemaResolutionEngine IPretreatmentBOService.CreateSchemaResolutionEngine()
            {
                return new SamplerPretreatmentResolutionEngine();
            }

            ResourceManager IPretreatmentBOService.ResourceManager
            {
                // Each area points at its own resource set: config, method and pretreatment
                // strings here, and XML resources below.
                get { return Resources.SamplerPretreatmentResources.ResourceManager; }
            }

            #endregion

            #region IGetXmlResourceManagerService Members

            ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                // This is the same XML resource manager that the config and diag business objects
                // return from GetXmlResourceManager.
                get { return XmlResources.ResourceManager; }
            }

            #endregion
        }
    }
}
