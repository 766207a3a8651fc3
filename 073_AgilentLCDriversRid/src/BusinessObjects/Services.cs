/*
 * Holds the one static service through which the RID driver builds its business objects. The
 * private MyService implements each factory interface by constructing the matching RID class. It
 * owns a single device capabilities object, created in its constructor and returned on every
 * Capabilities request.
 */
using System;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    public static class Services
    {
        public static IBOService Service
        {
            get { return m_service; }
        }

        /// <summary>
        /// Created once when the Services type is initialized. RidConfigBO passes this same
        /// instance to its base, so every config object shares it.
        /// </summary>
        private static readonly IBOService m_service = new MyService();

        #region Nested type: MyService

        private class MyService : IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService,
                                  IDeviceSettingsBOService, IDiagBOService, IGetXmlResourceManagerService, IBOService
        {
            private readonly RidDeviceCapabilitiesBO m_capabilitiesBO;

            public MyService()
            {
                // Built once per service and reused for every Capabilities request, and it is
                // handed this service instance.
                m_capabilitiesBO = new RidDeviceCapabilitiesBO(this);
            }

            ICapabilities IBOService.Capabilities
            {
                get
                {
                    return m_capabilitiesBO.DeviceCapabilities;
                }
            }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {
                return new RidConfigBO(serviceprovider, moduleType);
            }

            /// <summary>
            /// Without a module type, RidConfigBO falls back to its fixed default module type.
            /// </summary>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                return new RidConfigBO(serviceprovider);
            }

            ResourceManager IConfigBOService.ResourceManager
            {
                get { return Resources.RidConfigResources.ResourceManager; }
            }

            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                // The factories taking a config BO cast it to RidConfigBO, and those taking an
                // IConfiguration cast it to RidConfig. Any other type throws InvalidCastException.
                return new RidStatusBO((RidConfigBO) configBO);
            }

            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                return new RidMethodBO((RidConfig) config);
            }

            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                // Returns a new resolution engine on each call rather than a shared one.
                return new RidMethodResolutionEngine();
            }

            ResourceManager IMethodBOService.ResourceManager
            {
                get { return Resources.RidMethodResources.ResourceManager; }
            }

            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                return new RidCommandBO((RidConfig) config);
            }

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                return new RidDeviceSettingsBO((RidConfigBO) configBO);
            }

            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                return new RidDiagBO((RidConfigBO) configBO);
            }

            ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                get { return XmlResources.ResourceManager; }
            }
        }

        #endregion
    }
}
