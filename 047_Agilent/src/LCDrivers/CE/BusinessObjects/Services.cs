/*
 * Holds one process-wide IBOService that builds every CE business object: configuration, status,
 * method, command, device settings and diagnostics, plus the matching resource managers.
 * CEConfigBO passes Services.Service to its base, so configuration objects are created through
 * this same instance. Most factory methods cast the generic argument to the CE type, so passing a
 * non-CE config or config BO throws InvalidCastException.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public static class Services
    {
        /// <summary>
        /// The static initializer runs once, so one MyService and one capabilities BO are shared by
        /// all callers.
        /// </summary>
        private static IBOService m_service = new MyService();

        public static IBOService Service
        {
            get { return m_service; }
        }
        
        private class MyService: IBOService
        {
            private readonly CEDeviceCapabilitiesBO m_capabilitiesBO;

            public MyService()
            {
                // The capabilities BO is built once, eagerly, and gets this service as its service
                // argument.
                m_capabilitiesBO = new CEDeviceCapabilitiesBO(this);
            }
            
            #region IBOService Members

            ICapabilities IBOService.Capabilities
            {
                get
                {
                    // Every caller gets the device capabilities of the single shared capabilities
                    // BO.
                    return m_capabilitiesBO.DeviceCapabilities;
                }
            }

            IGenericConfigBO DriverBase.DriverBaseBO.IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {
                return new CEConfigBO(serviceprovider, moduleType);
            }

            /// <summary>
            /// Without a module type, the CEConfigBO constructor fills in "G7150A" as the default.
            /// </summary>
            IGenericConfigBO DriverBase.DriverBaseBO.IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                return new CEConfigBO(serviceprovider);
            }

            System.Resources.ResourceManager IConfigBOService.ResourceManager
            {
                get
                {
                    return CEConfigResources.ResourceManager;
                }
            }

            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                // Status, device settings and diagnostics all need the CE config BO itself, not
                // just the configuration data.
                return new CEStatusBO((CEConfigBO)configBO);
            }

            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                // Method and command objects take the plain CEConfig instead, so their arguments
                // must be CE configurations.
                return new CEMethodBO((CEConfig)config);
            }

            Agilent.DriverBase.DriverLibrary.ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                return new CEMethodResolutionEngine();
            }

            System.Resources.ResourceManager IMethodBOService.ResourceManager
            {
                get 
                { 
                    return CEMethodResources.ResourceManager; 
                }
            }

            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                return new CECommandBO((CEConfig)config);
            }

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                return new CEDeviceSettingsBO((CEConfigBO)configBO);
            }

            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                return new CEDiagBO((CEConfigBO)configBO);
            }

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
