/*
 * Exposes one process-wide service object that creates the fraction collector business objects:
 * config, status, method, command, device settings and diagnostics. It also provides the method
 * schema resolution engine, the resource managers and the device capabilities. The instance is
 * built by the static initializer. Its constructor creates the capabilities BO with itself as the
 * service, so that BO holds the same service the config BO passes to its base. Factories that take
 * a generic config BO or configuration cast it to the fraction collector type.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// Used to access services common througout driver.
	/// </summary>
    public static class Services
    {
        /// <summary>
        /// Static initializer: a single MyService per application domain, created before Services
        /// is first used.
        /// </summary>
        private static IBOService m_service = new MyService();
        /// <summary>
        /// Gets the services instance to be used in business objects.
        /// </summary>
        /// <value>The service instance.</value>
        public static IBOService Service
        {
            get { return m_service; }
        }

        /// <summary>
        /// Used to access services common througout driver.
        /// </summary>
        private class MyService : IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService, IDeviceSettingsBOService, IDiagBOService, IGetXmlResourceManagerService, IBOService
        {
            private readonly FractionCollectorDeviceCapabilitiesBO m_capabilitiesBO;

            public MyService()
            {
                // Passes this instance, so the capabilities belong to this same service.
                m_capabilitiesBO = new FractionCollectorDeviceCapabilitiesBO(this);
            }

            #region IBOService Members

            ICapabilities IBOService.Capabilities
            {
                // Returns the capabilities held by the BO created in the constructor.
                get { return m_capabilitiesBO.DeviceCapabilities; }
            }

            #endregion

            #region IConfigBOService Members

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {
                return new FractionCollectorConfigBO(serviceprovider, moduleType);
            }

            /// <summary>
            /// The overload without a module type yields a config BO for the G1364C module type.
            /// </summary>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                return new FractionCollectorConfigBO(serviceprovider);
            }

            System.Resources.ResourceManager IConfigBOService.ResourceManager
            {
                get { return Resources.FractionCollectorConfigResources.ResourceManager; }
            }

            #endregion

            #region IStatusBOService Members

            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                // The cast throws InvalidCastException when configBO is not a
                // FractionCollectorConfigBO. The device settings and diagnostics factories behave
                // the same way.
                return new FractionCollectorStatusBO((FractionCollectorConfigBO)configBO);
            }

            #endregion

            #region IMethodBOService Members

            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                // The method and command factories cast the configuration to
                // FractionCollectorConfig in the same way.
                return new FractionCollectorMethodBO((FractionCollectorConfig)config);
            }

            Agilent.DriverBase.DriverLibrary.ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                return new FractionCollectorMethodResolutionEngine();
            }

            System.Resources.ResourceManager IMethodBOService.ResourceManager
            {
                get { return Resources.FractionCollectorMethodResources.ResourceManager; }
            }
            #endregion

            #region ICommandBOService Members

            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                return new FractionCollectorCommandBO((FractionCollectorConfig)config);
            }

            #endregion

            #region IDeviceSettingsBOService Members

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                return new FractionCollectorDeviceSettingsBO((FractionCollectorConfigBO)configBO);
            }

            #endregion

            #region IDiagBOService Members

            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                return new FractionCollectorDiagBO((FractionCollectorConfigBO)configBO);
            }

            #endregion

            #region IGetXmlResourceManagerService Members

            System.Resources.ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                get { return XmlResources.ResourceManager; }
            }

            #endregion

        } // end of class MyService

    }

}
