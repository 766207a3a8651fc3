/*
 * Exposes one shared service object through which VWD business objects are created. MyService
 * implements each BO service interface explicitly, so a factory can only be reached through its
 * matching interface. Status, device settings and diagnostics BOs are built from a config BO,
 * while method and command BOs are built from a VwdConfig. Each of these factories casts its
 * argument to the VWD concrete type.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using System.IO;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;
using System.Resources;
using Agilent.DriverBase.Base;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    public static class Services
    {
        /// <summary>
        /// Created once during type initialization, so every caller of Service gets this same
        /// instance and its single capabilities BO.
        /// </summary>
        private static readonly IBOService m_service = new MyService();

        public static IBOService Service
        {
            get { return m_service; }
        }


        private class MyService : IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService, IDeviceSettingsBOService, IDiagBOService, IGetXmlResourceManagerService, IBOService
        {
            #region IBOService

            private readonly VwdDeviceCapabilitiesBO m_capabilitiesBO;

            public MyService()
            {
                // The capabilities BO is given this service instance and is built once per
                // MyService.
                m_capabilitiesBO = new VwdDeviceCapabilitiesBO(this);
            }

            ICapabilities IBOService.Capabilities
            {
                get { return m_capabilitiesBO.DeviceCapabilities; }
            }

            #endregion

            #region IconfigBOService_Members

            /// <summary>
            /// Two overloads: one passes the moduleType on to VwdConfigBO, and the other uses the
            /// constructor without it.
            /// </summary>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {
                return new VwdConfigBO(serviceprovider,moduleType);
            }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                return new VwdConfigBO(serviceprovider);
            }

            ResourceManager IConfigBOService.ResourceManager
            {
                get { return VwdConfigResources.ResourceManager; }
            }

            #endregion

            #region IStatusBOService_Members

            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                // A config BO that is not a VwdConfigBO makes this cast throw
                // InvalidCastException; the device settings and diagnostics factories cast the
                // same way.
                return new VwdStatusBO((VwdConfigBO)configBO);
            }

            #endregion

            #region IMethodBOService_Members

            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                // The configuration must be a VwdConfig, or the cast throws; the command factory
                // below has the same requirement.
                return new VwdMethodBO((VwdConfig)config);
            }

            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                // Each call returns a new resolution engine.
                return new VwdMethodResolutionEngine();
            }

            ResourceManager IMethodBOService.ResourceManager
            {
                get { return VwdMethodResources.ResourceManager; }
            }
            #endregion

            #region ICommandBOService_Members

            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                return new VwdCommandBO((VwdConfig) config);
            }

            #endregion

            #region IDeviceSettingsBOService members

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                return new VwdDeviceSettingsBO((VwdConfigBO)configBO);
            }

            #endregion

            #region IDiagBOService members

            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                return new VwdDiagBO((VwdConfigBO)configBO);
            }

            #endregion

            #region IGetXmlResourceManagerService members
            
            /// <summary>
            /// XML resources have their own resource manager, separate from the config and method
            /// resource managers above.
            /// </summary>
            ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                get { return XmlResources.ResourceManager;}
            }

            #endregion
        }
    }
}
