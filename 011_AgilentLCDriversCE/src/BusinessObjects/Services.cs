/*
 * Provides the one shared service object through which the framework obtains every CE business
 * object. A single private MyService instance implements the config, status, method, command,
 * device-settings, diag and XML-resource service interfaces, and each Create builds the matching
 * CE object. The status, device-settings and diag factories cast their argument to CEConfigBO, so
 * they expect the config BO made by IConfigBOService.Create. The method and command factories cast
 * their IConfiguration to CEConfig instead.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public static class Services
    {
        /// <summary>
        /// Created once by the static field initializer, so every caller of Service shares one
        /// instance and one capabilities object.
        /// </summary>
        static private IBOService m_service = new MyService();

        public static IBOService Service
        {
            get
            {
                return m_service;
            }
        }

        private class MyService : IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService, IDeviceSettingsBOService, IDiagBOService, IGetXmlResourceManagerService
        {
            private readonly CEDeviceCapabilitiesBO m_capabilitiesBO;

            public MyService()
            {
                // Capabilities are built from this service object itself; IBOService.Capabilities
                // returns their DeviceCapabilities.
                m_capabilitiesBO = new CEDeviceCapabilitiesBO(this);
            }

            #region IBOService Members

            ICapabilities IBOService.Capabilities
            {
                get { return m_capabilitiesBO.DeviceCapabilities; }
            }

            #endregion

            #region IConfigBOService Members

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {
                return new CEConfigBO(serviceprovider, moduleType);
            }

            /// <summary>
            /// Without a module type, CEConfigBO falls back to its own default module type.
            /// </summary>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                return new CEConfigBO(serviceprovider);
            }

            System.Resources.ResourceManager IConfigBOService.ResourceManager
            {
                get { return CEConfigResources.ResourceManager; }
            }

            #endregion

            #region IStatusBOService Members

            /// <summary>
            /// The cast throws InvalidCastException if configBO is not a CEConfigBO, for example a
            /// config object from another driver.
            /// </summary>
            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                return new CEStatusBO((CEConfigBO)configBO);
            }

            #endregion

            #region IMethodBOService Members

            /// <summary>
            /// The cast to CEConfig throws InvalidCastException for any other IConfiguration; the
            /// same holds for the command factory below.
            /// </summary>
            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                return new CEMethodBO((CEConfig)config);
            }

            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                return new CEMethodResolutionEngine();
            }

            System.Resources.ResourceManager IMethodBOService.ResourceManager
            {
                get { return CEMethodResources.ResourceManager; }
            }

            #endregion

            #region ICommandBOService Members

            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                return new CECommandBO((CEConfig)config);
            }

            #endregion

            #region IDeviceSettingsBOService Members

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                return new CEDeviceSettingsBO((CEConfigBO)configBO);
            }

            #endregion

            #region IDiagBOService Members

            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                return new CEDiagBO((CEConfigBO)configBO);
            }

            #endregion

            #region IGetXmlResourceManagerService Members

            /// <summary>
            /// Returns the same XmlResources manager that the CE config and diag business objects
            /// use for their XML names and descriptions.
            /// </summary>
            System.Resources.ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                get 
                {
                    return XmlResources.ResourceManager;
                }
            }

            #endregion
        }
    }
}
