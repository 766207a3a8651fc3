using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// Entrance point for the Pump Driver Business objects
	/// </summary>
	public static class Services
	{
		/// <summary>
		/// One shared service instance for the whole driver, created when the class is first used.
		/// </summary>
		private static readonly IBOService m_service = new MyService();

		/// <summary>
		/// Get the Services Object
		/// </summary>
		public static IBOService Service
		{
			get { return m_service; }	
		}


		/// <summary>
		/// A single object implements every factory interface, so a caller can cast Service to
		/// whichever one it needs.
		/// </summary>
		private class MyService : IConfigBOService,
									 IStatusBOService,
									 IMethodBOService,
									 ICommandBOService,
									 IDeviceSettingsBOService,
									 IDiagBOService,
									 IGetXmlResourceManagerService,
									 IBOService
		{
			private readonly PumpDeviceCapabilitiesBO m_capabilitiesBO;

			public MyService()
			{
				// Passing this lets the capabilities object reach the other factories through the
				// same instance; it is built during construction, before the other members are
				// used.
				m_capabilitiesBO = new PumpDeviceCapabilitiesBO(this);
			}

			#region Implementation of IBOService

			ICapabilities IBOService.Capabilities
			{
				get { return m_capabilitiesBO.DeviceCapabilities; }
			}

			#endregion

			#region Implementation of IConfigBOService

			IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
			{
				return new PumpConfigBO(serviceprovider, moduleType);
			}

			IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
			{
				return new PumpConfigBO(serviceprovider);
			}

			System.Resources.ResourceManager IConfigBOService.ResourceManager
			{
				get { return PumpConfigResources.ResourceManager; }
			}
			#endregion

			#region Implementation of IStatusBOService

			IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
			{
				// The cast throws InvalidCastException unless configBO is a PumpConfigBO; the
				// status, settings and diag factories below share this precondition.
				return new PumpStatusBO((PumpConfigBO) configBO);
			}

			#endregion

			#region Implementation of IMethodBOService

			/// <summary>
			/// This method creates a pump method bo
			/// </summary>
			/// <param name="config">IConfig</param>
			/// <returns>IGenericMethodBO</returns>
			IGenericMethodBO IMethodBOService.Create(IConfiguration config)
			{
				// The configuration must be a PumpConfig or the cast throws; the command factory
				// has the same requirement.
				return new PumpMethodBO((PumpConfig) config);
			}

			/// <summary>
			/// This method creates the pump method schema resolution engine
			/// </summary>
			/// <returns>ISchemaResolutionEngine</returns>
			ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
			{
				return new PumpMethodResolutionEngine();
			}

			/// <summary>
			/// This is a string resource that provides method description.
			/// </summary>
			System.Resources.ResourceManager IMethodBOService.ResourceManager
			{
				get { return PumpMethodResources.ResourceManager; }
			}

			#endregion

			/// <summary>
			/// This creates the CommandBO class
			/// </summary>
			/// <param name="config">IConfig</param>
			/// <returns>IGenericCommandBO</returns>
			IGenericCommandBO ICommandBOService.Create(IConfiguration config)
			{
				return new PumpCommandBO((PumpConfig) config);
			}

			/// <summary>
			/// This method creates the Pump Device Settings.
			/// </summary>
			/// <param name="configBO">IGenericConfigBO</param>
			/// <returns>IGenericDeviceSettingsBO</returns>
			IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
			{
				return new PumpDeviceSettingsBO((PumpConfigBO) configBO);
			}

			/// <summary>
			/// This method creates the Pump Diag object.
			/// </summary>
			/// <param name="configBO">IGenericConfigBO</param>
			/// <returns>IGenericDiagBO</returns>
			IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
			{
				return new PumpDiagBO((PumpConfigBO) configBO);
			}

			/// <summary>
			/// This is a string resource that provides Xml validation and error messages.
			/// </summary>
			System.Resources.ResourceManager IGetXmlResourceManagerService.XmlResourceManager
			{
				get { return XmlResources.ResourceManager; }
			}
		}
	}
}
