/*
 * Exposes a single static IBOService for the pump/valve cluster. Through explicit interface
 * implementations it acts as the factory for the config, status, method, command, device-settings
 * and diagnostics objects, and supplies their resource managers. The service builds its
 * capabilities object once, in its constructor, passing itself in.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;


namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	/// <summary>
	/// Public services for the Pump/Valve Cluster
	/// </summary>
	public static class Services
	{
		/// <summary>
		/// Created once, when the class is first used, and shared by every caller of Service.
		/// </summary>
		private static readonly IBOService m_service = new MyService();
		public static IBOService Service
		{
			get { return m_service; }
		}

		private class MyService : 
			IConfigBOService, 
			IStatusBOService, 
			IMethodBOService, 
			ICommandBOService, 
			IDeviceSettingsBOService, 
			IDiagBOService, 
			IGetXmlResourceManagerService,
			IBOService
		{
			private readonly PumpValveClusterDeviceCapabilitiesBO m_capabilitiesBO;

			public MyService()
			{
				// The capabilities object receives this service while the constructor is still
				// running.
				m_capabilitiesBO = new PumpValveClusterDeviceCapabilitiesBO(this);
			}

			ICapabilities IBOService.Capabilities
			{
				get { return m_capabilitiesBO.DeviceCapabilities; }
			}

			/// <summary>
			/// The two overloads differ only in whether a module type is passed to the config
			/// object.
			/// </summary>
			IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
			{
				return new PumpValveClusterConfigBO(serviceprovider, moduleType);
			}

			IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
			{
				return new PumpValveClusterConfigBO(serviceprovider);
			}

			System.Resources.ResourceManager IConfigBOService.ResourceManager
			{
				get { return PumpValveClusterConfigResources.ResourceManager; }
			}

			IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
			{
				// These factories cast their argument to the concrete cluster type, so passing a
				// config from another module throws InvalidCastException.
				return new PumpValveClusterStatusBO((PumpValveClusterConfigBO)configBO);
			}

			IGenericMethodBO IMethodBOService.Create(IConfiguration config)
			{
				return new PumpValveClusterMethodBO((PumpValveClusterConfig)config);
			}

			Agilent.DriverBase.DriverLibrary.ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
			{
				return new PumpValveClusterMethodResolutionEngine();
			}

			System.Resources.ResourceManager IMethodBOService.ResourceManager
			{
				get { return PumpValveClusterMethodResources.ResourceManager; }
			}

			IGenericCommandBO ICommandBOService.Create(IConfiguration config)
			{
				return new PumpValveClusterCommandBO((PumpValveClusterConfig)config);
			}

			IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
			{
				return new PumpValveClusterDeviceSettingsBO((PumpValveClusterConfigBO)configBO);
			}

			IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
			{
				return new PumpValveClusterDiagBO((PumpValveClusterConfigBO)configBO);
			}

			System.Resources.ResourceManager IGetXmlResourceManagerService.XmlResourceManager
			{
				get { return XmlResources.ResourceManager; }
			}
		}
	}
}
