/*
 * Provides the driver's single business-object service, created once with the static class.
 * Through it the infrastructure creates configuration, status, method, command, device-settings
 * and diagnostics objects and reaches their resource managers. The service builds its capabilities
 * object at construction and answers capability requests from it. Every factory apart from the two
 * config ones casts its argument to this driver's concrete config BO or configuration type.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public static class Services
	{
		public static IBOService Service
		{
			get { return m_service; }
		}

		/// <summary>
		/// The one and only instance of the service. Needs to be defined for the BO Infrastructure.
		/// </summary>
		private static IBOService m_service = new MyService();


		/// <summary>
		/// Concrete implementation of all BO services of the driver.
		/// </summary>
		private class MyService : IConfigBOService, IStatusBOService,
			IMethodBOService, ICommandBOService, IDeviceSettingsBOService, IDiagBOService, IGetXmlResourceManagerService
		{
			/// <summary>
			/// Created with this service in the constructor, and the Capabilities property reads
			/// its DeviceCapabilities.
			/// </summary>
			private readonly FractionCollectorDeviceCapabilitiesBO m_capabilitiesBO;

			public MyService()
			{
				// Receives this service while it is still being constructed.
				m_capabilitiesBO = new FractionCollectorDeviceCapabilitiesBO(this);
			}

			#region IBOService Members

			/// <summary>
			/// Members are implemented explicitly, so they are reachable only through the interface
			/// types.
			/// </summary>
			ICapabilities IBOService.Capabilities
			{
				get { return m_capabilitiesBO.DeviceCapabilities; }
			}

			#endregion

			#region IConfigBOService Members

			IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
			{
				return new FractionCollectorConfigBO(serviceprovider, moduleType);
			}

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
				// A config BO of any other type makes this cast throw InvalidCastException.
				return new FractionCollectorStatusBO((FractionCollectorConfigBO)configBO);
			}

			#endregion

			#region IMethodBOService Members

			IGenericMethodBO IMethodBOService.Create(IConfiguration config)
			{
				// The same cast rule applies to configurations: anything other than a
				// FractionCollectorConfig throws.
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
		}

	}
}
