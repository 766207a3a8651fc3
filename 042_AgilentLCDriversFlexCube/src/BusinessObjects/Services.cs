/*
 * Serves as the FlexCube driver's one entry point for creating business objects: the static
 * Service property hands out a single private MyService, which builds config, status, method,
 * command, device settings and diag objects and supplies the config, method and XML resource
 * managers. The factories for status, device settings and diag take a config BO and cast it to
 * FlexCubeConfigBO. The method and command factories cast their IConfiguration to FlexCubeConfig.
 * Any other type passed in fails the cast with an InvalidCastException.
 */
using System;
using System.Resources;

using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	/// <summary>
	/// static class to create access to all business objects services e. g.
	/// </summary>
	static public class Services
	{
		/// <summary>
		/// Built once by the static initializer, so every caller of Service shares this instance
		/// and its capabilities BO.
		/// </summary>
		private static readonly IBOService m_service = new MyService();

		/// <summary>
		/// Get IBO Service which allow access to all FlexCube - Driver services allowed
		/// (see also <see cref="IBOService"/>).
		/// </summary>
		public static IBOService Service { get { return m_service; } }


		private class MyService :
            IConfigBOService,
            IStatusBOService,
			IMethodBOService,
			ICommandBOService,
            IDeviceSettingsBOService,
            IDiagBOService,
            IGetXmlResourceManagerService
		{
			/// <summary>
			/// Created once per MyService, so Capabilities always returns data from the same
			/// capabilities object.
			/// </summary>
			private readonly FlexCubeDeviceCapabilitiesBO m_capabilitiesBO;

			public MyService()
			{
				// The capabilities BO is given this service itself as its service reference.
				m_capabilitiesBO = new FlexCubeDeviceCapabilitiesBO(this);
			}
            #region IBOService Members

            ICapabilities IBOService.Capabilities
            {
                // Reads DeviceCapabilities through the
                // DriverDeviceCapabilitiesBO<FlexCubeDeviceCapabilities> base type of the stored
                // capabilities BO.
                get { return ((DriverDeviceCapabilitiesBO<FlexCubeDeviceCapabilities>)m_capabilitiesBO).DeviceCapabilities; }
            }

            #endregion

            #region IConfigBOService Members

            /// <summary>
            /// Overload that passes the module type on to the new config BO; the overload below
            /// omits it.
            /// </summary>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {
                return new FlexCubeConfigBO(serviceprovider, moduleType);
            }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                return new FlexCubeConfigBO(serviceprovider);
            }

            ResourceManager IConfigBOService.ResourceManager
            {
                get { return Resources.FlexCubeConfigResources.ResourceManager; }
            }

            #endregion

            #region IStatusBOService Members

            /// <summary>
            /// The cast requires a FlexCubeConfigBO; the new status BO is bound to that config BO.
            /// </summary>
            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                return new FlexCubeStatusBO((FlexCubeConfigBO)configBO);
            }

            #endregion

            #region IMethodBOService Members

            global::Agilent.DriverBase.DriverBaseBO.IGenericMethodBO global::Agilent.DriverBase.DriverBaseBO.IMethodBOService.Create(global::Agilent.DriverBase.DriverBaseBO.IConfiguration config)
            {
                return new FlexCubeMethodBO((FlexCubeConfig)config);
            }

            /// <summary>
            /// Returns a new resolution engine on every call rather than a shared one.
            /// </summary>
            global::Agilent.DriverBase.DriverLibrary.ISchemaResolutionEngine global::Agilent.DriverBase.DriverBaseBO.IMethodBOService.CreateSchemaResolutionEngine()
            {
                return new FlexCubeMethodResolutionEngine();
            }
            System.Resources.ResourceManager global::Agilent.DriverBase.DriverBaseBO.IMethodBOService.ResourceManager
            {
                get { return Resources.FlexCubeMethodResources.ResourceManager; }
            }
            #endregion

            #region ICommandBOService Members

            /// <summary>
            /// Each call returns a new command BO attached to the given configuration.
            /// </summary>
            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                return new FlexCubeCommandBO((FlexCubeConfig)config);
            }

            #endregion

            #region IDeviceSettingsBOService Members

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                return new FlexCubeDeviceSettingsBO((FlexCubeConfigBO)configBO);
            }

            #endregion

            #region IDiagBOService Members

            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                return new FlexCubeDiagBO((FlexCubeConfigBO)configBO);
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
