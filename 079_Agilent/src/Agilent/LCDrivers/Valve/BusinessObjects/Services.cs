namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    using System;
    using System.Resources;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LCDrivers.Valve.BusinessObjects.Resources;
    using L = Agilent.LCDrivers.LCBaseBO;

	/// <summary>
	/// This is a part of the driver framework.
	/// Expose a <see cref="Agilent.DriverBase.DriverBaseBO.BOService "/> instance.
	/// </summary>
	public static class Services
	{
		/// <summary>
		/// Gets the BO service.
		/// </summary>
		/// <value>A BOService instance that can create sub business objects.</value>
		public static IBOService Service
		{
			get { return m_service; }
		}

		/// <summary>
		/// One shared service instance for the whole process, created when the type is first used.
		/// </summary>
		private static readonly IBOService m_service = new MyService();

		private class MyService : IConfigBOService, IStatusBOService, IMethodBOService, 
		    ICommandBOService, IDeviceSettingsBOService, IDiagBOService, IGetXmlResourceManagerService
		{
		    private readonly ValveDeviceCapabilitiesBO m_capabilitiesBO;
            /// <summary>
            /// Constructs a new Service object
            /// </summary>
			public MyService()
			{
                // The capabilities business object is created once, and every Capabilities call
                // returns its data.
                m_capabilitiesBO = new ValveDeviceCapabilitiesBO(this);
			}

			/// <summary>
			/// Gets the device capabilities.
			/// </summary>
			ICapabilities IBOService.Capabilities
			{
                get { return m_capabilitiesBO.DeviceCapabilities; }
			}

            /// <summary>
            /// Create a generic hplc configuration object.
            /// </summary>
            /// <param name="serviceprovider">serviceprovider</param>
            /// <param name="moduleType">moduleType</param>
            /// <returns>The object.</returns>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {
                return new ValveConfigBO(serviceprovider, moduleType);
            }

			/// <summary>
			/// Create a hplc configuration object.
			/// </summary>
            /// <param name="serviceprovider">serviceprovider</param>
			/// <returns>The object.</returns>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
			{
                return new ValveConfigBO(serviceprovider);
			}

			/// <summary>
            /// Gets the resource manager for type IConfigBOService Service.
			/// </summary>
            ResourceManager IConfigBOService.ResourceManager
			{
                get { return ValveConfigResources.ResourceManager; }
			}

			/// <summary>
			/// Create a generic status object.
			/// </summary>
			/// <param name="configBO">configBO</param>
			/// <returns>The object.</returns>
			IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
			{
				// The cast throws if the configuration business object is not a ValveConfigBO.
				return new ValveStatusBO((ValveConfigBO)configBO);
			}

			/// <summary>
			/// Create a generic method object.
			/// </summary>
			/// <param name="config">config</param>
			/// <returns>The object.</returns>
			IGenericMethodBO IMethodBOService.Create(IConfiguration config)
			{
				// The configuration must be a ValveConfig; otherwise the cast throws.
				return new ValveMethodBO((ValveConfig)config);
			}

            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                return new ValveMethodResolutionEngine();
            }

			/// <summary>
			/// Gets the resource manager for type IMethodBOService.
			/// </summary>
			ResourceManager IMethodBOService.ResourceManager
			{
                get { return ValveMethodResources.ResourceManager; }
			}

			/// <summary>
			/// Create a generic command object.
			/// </summary>
			/// <param name="config">config</param>
			/// <returns>The object.</returns>
			IGenericCommandBO ICommandBOService.Create(IConfiguration config)
			{
				// The same cast rule holds: commands need a ValveConfig.
				return new ValveCommandBO((ValveConfig)config);
			}


			/// <summary>
			/// Create a generic device settings object.
			/// </summary>
			/// <param name="configBO">configBO</param>
			/// <returns>The object.</returns>
			IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
			{
				// Device settings need the configuration business object to be a ValveConfigBO.
				return new ValveDeviceSettingsBO((ValveConfigBO)configBO);
			}

            /// <summary>
			/// Create a generic diag object.
			/// </summary>
			/// <param name="configBO">configBO</param>
			/// <returns>The object.</returns>
			IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
			{
                // Diag needs the configuration business object to be a ValveConfigBO.
                return new ValveDiagBO((ValveConfigBO)configBO);
			}

            ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                get { return XmlResources.ResourceManager; }
            }
		}
	}
}
