/*
 * Single static entry point to the prep pump cluster business logic. It holds one service instance
 * that implements the config, status, method, command, device settings, diagnostics and XML
 * resource interfaces. Each Create call builds a new business object. Parameters typed as the
 * generic interfaces are cast to this driver's concrete types, so an object belonging to another
 * driver throws InvalidCastException. The service also owns the device capabilities object, which
 * is built with the service itself.
 */
using System;
using System.Resources;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{ 
	/// <summary>
	/// Business logic services of the prep pump cluster driver.
	/// </summary>
	public static class Services
	{
		/// <summary>
		/// A static readonly field, initialised once and shared by every caller of Service.
		/// MyService's constructor, and so the capabilities business object, run at that point.
		/// </summary>
		static readonly IBOService m_service = new MyService();

		public static IBOService Service
		{
			get {return m_service;}
		}

		//
		// Business logic service declaration
		//

        class MyService : IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService, IDeviceSettingsBOService, IDiagBOService, IGetXmlResourceManagerService
        {
            /// <summary>
            /// Reads DeviceCapabilities from the capabilities business object on every get rather
            /// than caching it here.
            /// </summary>
            public ICapabilities Capabilities
            {
                get { return m_capabilitiesBO.DeviceCapabilities; }
            }

            readonly PrepPumpClusterDeviceCapabilitiesBO m_capabilitiesBO;
            public MyService()
            {
                // Built once per service and given this service instance.
                m_capabilitiesBO = new PrepPumpClusterDeviceCapabilitiesBO(this);
            }            

            #region IConfirBOService

            /// <summary>
            /// Forwards the caller's module type. The overload below relies on the config business
            /// object's default constructor.
            /// </summary>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {
                return new PrepPumpClusterConfigBO(serviceprovider, moduleType);
            }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                return new PrepPumpClusterConfigBO(serviceprovider);
            }

            ResourceManager IConfigBOService.ResourceManager
            {
                get
                {
                    return PrepPumpClusterConfigResources.ResourceManager;
                }
            }

            #endregion IConfirBOService

            #region IStatusBOService

            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                // The config business object must be a PrepPumpClusterConfigBO.
                return new PrepPumpClusterStatusBO((PrepPumpClusterConfigBO) configBO);
            }

            #endregion IStatusBOService

            #region IMethodBOService

            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                // Receives configuration directly rather than a config business object, and casts
                // it to PrepPumpClusterConfig.
                return new PrepPumpClusterMethodBO((PrepPumpClusterConfig) config);
            }
            
            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                // A new resolution engine is created on each call.
                return new PrepPumpClusterMethodResolutionEngine();
            }

            ResourceManager IMethodBOService.ResourceManager
            {
                get
                {
                    // Method resources are kept separate from the config resources returned by
                    // IConfigBOService.
                    return PrepPumpClusterMethodResources.ResourceManager;
                }
            }

            #endregion IMethodBOService

            #region ICommandBOService

            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                // Configuration must be a PrepPumpClusterConfig.
                return new PrepPumpClusterCommandBO((PrepPumpClusterConfig) config);
            }

            #endregion ICommandBOService

            #region IDeviceSettingsBOService

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                // The config business object must be a PrepPumpClusterConfigBO.
                return new PrepPumpClusterDeviceSettingsBO((PrepPumpClusterConfigBO) configBO);
            }

            #endregion IDeviceSettingsBOService


            #region IDiagnoseBOService
            
            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                // The config business object must be a PrepPumpClusterConfigBO.
                return new PrepPumpClusterDiagBO((PrepPumpClusterConfigBO)configBO);
            }
            #endregion IDiagnoseBOService
            #region IGetXmlResourceManagerService

            ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                get
                {
                    // The same XML resource manager that the config and diag business objects
                    // return from GetXmlResourceManager.
                    return XmlResources.ResourceManager;
                }
            }

            #endregion IGetXmlResourceManagerService
        }
	}
}
