/*
 * Provides the single service object through which the driver framework builds this module's
 * business objects: configuration, status, method, command, device settings and diagnostics, plus
 * resource managers and capabilities. The static Service property hands out one MyService instance
 * created when the class is first used. Each explicit interface Create method builds the matching
 * UID business object and downcasts the framework-typed argument to the UID type it needs. The
 * capabilities object is built once in the MyService constructor, and every read of Capabilities
 * returns its DeviceCapabilities.
 */
using System;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public static class Services
    {
        public static IBOService Service
        {
            get { return m_service; }
        }

        /// <summary>
        /// Created once. Services.Service is also passed into every UIDConfigBO, so all
        /// configuration objects share this instance and its capabilities.
        /// </summary>
        private static readonly IBOService m_service = new MyService();

        private class MyService : IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService, IDeviceSettingsBOService,
        	IDiagBOService, IGetXmlResourceManagerService, IBOService
        {
            private readonly UIDDeviceCapabilitiesBO m_capabilitiesBO;

            public MyService()
            {
                // Passing this inside the constructor lets the capabilities object refer back to
                // the same service that owns it.
                m_capabilitiesBO = new UIDDeviceCapabilitiesBO(this);
            }

            #region IBOService Member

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
                // The cast throws InvalidCastException if the framework passes a configuration
                // object of another type. The same holds for the other Create methods that cast
                // their argument.
                return new UIDStatusBO((UIDConfigBO)configBO);
            }

            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                return new UIDMethodBO((UIDConfig)config);
            }

			/// <summary>
			/// A new engine is built on every call, and nothing is cached.
			/// </summary>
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

        	System.Resources.ResourceManager IGetXmlResourceManagerService.XmlResourceManager
			{
				get{ return XmlResources.ResourceManager; }
			}

			IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
        	{
        		return new UIDDiagBO((UIDConfigBO)configBO);
			}


            #endregion
        }
        
	}
}
