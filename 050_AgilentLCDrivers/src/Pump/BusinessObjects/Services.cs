using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// Services class for providing services for the Emulator or LC Driver. Services class provides all the service related
	/// to a specific type of Driver. It caches all important
	/// Services needed for driver to interact with Emulator/LCSetup layer.
	/// </summary>
	public static class Services
	{
		#region Public properties

		/// <summary>
		/// Gets the singleton service.
		/// </summary>
		public static IBOService Service
		{
			// The single instance is created once by the static field initializer, so every caller
			// of Service shares the same MyService and its cached capabilities object.
			get { return m_service; }
		}

		#endregion

		#region Private member

		/// <summary>
		/// Singleton of Service
		/// </summary>
		private static readonly IBOService m_service = new MyService();

		#endregion

		#region internal classes

		/// <summary>
		/// Real class of Services. Inherit from several specific interface to separate the view point
		/// These are the core services needed for the driver 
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

			/// <summary>
			/// The capabilities object is built with this instance, so it can reach the other
			/// services through the same object the driver uses.
			/// </summary>
			public MyService()
			{
				m_capabilitiesBO = new PumpDeviceCapabilitiesBO(this);
			}

			#region IBOService Members

		    /// <summary>
		    /// Gets the module capabilities for use by the driver.
		    /// </summary>
		    ICapabilities IBOService.Capabilities
			{
				// The capabilities object is created once in the constructor, so every caller sees
				// the same one.
				get { return m_capabilitiesBO.DeviceCapabilities; }
			}

			#endregion

			#region IConfigBOService Members

		    /// <summary>
		    /// Create a new module configuration business object for use by the driver.
		    /// </summary>
		    IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
			{
				return new PumpConfigBO(serviceprovider, moduleType);
			}

            /// <summary>
            /// Create a new module configuration business object for use by the emulator
            /// </summary>
		    IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
			{
				return new PumpConfigBO(serviceprovider);
			}


            /// <summary>
            /// From IConfigBOService
            /// </summary>
		    System.Resources.ResourceManager IConfigBOService.ResourceManager
			{
				get { return Resources.PumpConfigResources.ResourceManager; }
			}

			#endregion

			#region IStatusBOService Members

		    /// <summary>
		    /// Create a new module status business object for use by the driver or the emulator.
		    /// </summary>
		    IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
			{
				// The cast throws InvalidCastException if the configuration business object is not
				// a PumpConfigBO; other module types are not accepted.
				return new PumpStatusBO((PumpConfigBO)configBO);
			}

			#endregion

			#region IMethodBOService Members

		    /// <summary>
		    /// Create a new module method business object for use by the driver or the emulator.
		    /// </summary>
		    IGenericMethodBO IMethodBOService.Create(IConfiguration config)
			{
				// The configuration must be a PumpConfig; any other IConfiguration makes the cast
				// throw.
				return new PumpMethodBO((PumpConfig)config);
			}

		    /// <summary>
        /// Instantiate the PumpMethodResolutionEngine for resolving methods specific to the this Pump hardware.
        /// </summary>
        /// <returns>An instance of the PumpMethodResolutionEngine class derived from ISchemaResolutionEngine.</returns>
		    ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
		    {
		        return new PumpMethodResolutionEngine();
		    }

		    /// <summary>
		    /// From IMethodBOService
		    /// </summary>
		    System.Resources.ResourceManager IMethodBOService.ResourceManager
			{
				get { return Resources.PumpMethodResources.ResourceManager; }
			}

			#endregion

			#region ICommandBOService Members

		    /// <summary>
		    /// Create a new module command business object for use by the driver.
		    /// </summary>
		    IGenericCommandBO ICommandBOService.Create(IConfiguration config)
			{
				// The configuration must be a PumpConfig; any other IConfiguration makes the cast
				// throw.
				return new PumpCommandBO((PumpConfig)config);
			}

			#endregion

			#region IDeviceSettingsBOService Members

		    /// <summary>
		    /// Create a new device settings business object for use by the driver or the emulator.
		    /// </summary>
		    IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
			{
				// The configuration business object must be a PumpConfigBO or the cast throws.
				return new PumpDeviceSettingsBO((PumpConfigBO)configBO);
			}

			#endregion

			#region IDiagBOService Members

		    /// <summary>
		    /// Create a new diagnostic business object for use by the driver or the emulator.
		    /// </summary>
		    IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
			{
				// The configuration business object must be a PumpConfigBO or the cast throws.
				return new PumpDiagBO((PumpConfigBO)configBO);
			}

			#endregion

		    #region IGetXmlResourceManagerService Members

		    System.Resources.ResourceManager IGetXmlResourceManagerService.XmlResourceManager
		    {
                // This is the resource set holding the embedded default XML documents, not the
                // schema resources used by the config and method services.
                get { return XmlResources.ResourceManager; }
		    }

		    #endregion

		}

		#endregion
	}
}
