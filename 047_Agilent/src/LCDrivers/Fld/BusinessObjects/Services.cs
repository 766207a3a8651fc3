/*
 * Exposes one shared service object for the FLD module through Services.Service. The private
 * MyService class implements the configuration, status, method, command, device-settings,
 * diagnostics and XML-resource service interfaces explicitly, so its members are reachable only
 * through those interfaces. Each Create call builds a new FLD business object. Before doing so it
 * casts the generic configuration or config business object to the FLD type, so an argument of
 * another type fails with InvalidCastException.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Util;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public static class Services
    {
        public static IBOService Service
        {
            get
            {
                return m_service;
            }
        }

        /// <summary>
        /// Created once by the static field initializer. Every read of Service returns this same
        /// instance, together with its single capabilities object.
        /// </summary>
        private static readonly IBOService m_service = new MyService();

        class MyService : IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService, IDeviceSettingsBOService, IDiagBOService, IGetXmlResourceManagerService, IBOService
        {
            readonly FldDeviceCapabilitiesBO m_capabilitiesBO;

            public MyService()
            {
                // The capabilities object receives this service during construction.
                // IBOService.Capabilities later reads DeviceCapabilities from it.
                m_capabilitiesBO = new FldDeviceCapabilitiesBO(this);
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
                return new FldConfigBO(serviceprovider, moduleType);
            }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                return new FldConfigBO(serviceprovider);
            }

            System.Resources.ResourceManager IConfigBOService.ResourceManager
            {
                get { return Fld.BusinessObjects.Resources.FldConfigResources.ResourceManager; }
            }

            #endregion

            #region IStatusBOService Members

            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                return new FldStatusBO((FldConfigBO)configBO);
            }
            #endregion 

            #region IMethodBOService Members

            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                return new FldMethodBO((FldConfig)config);
            }


            /// <summary>
            /// Method XML is resolved by the FLD resolution engine, and a new engine is created on
            /// each call.
            /// </summary>
            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                return new FldMethodResolutionEngine();
            }
            System.Resources.ResourceManager IMethodBOService.ResourceManager
            {
                get { return Fld.BusinessObjects.Resources.FldMethodResources.ResourceManager; }
            }

            #endregion   
        
            #region ICommandBOService Members

            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                return new FldCommandBO((FldConfig)config);
            }

            #endregion

            #region IDeviceSettingsBOService Members

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                return new FldDeviceSettingsBO((FldConfigBO)configBO);
            }

            #endregion

            #region IDiagBOService Members

            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                return new FldDiagBO((FldConfigBO)configBO);
            }
            #endregion
            
            #region IGetXmlResourceManagerService Members

            /// <summary>
            /// This is the same XmlResources manager that FldDiagBO.GetXmlResourceManager returns.
            /// </summary>
            System.Resources.ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                get { return XmlResources.ResourceManager; }
            }

            #endregion
        }

    }
}
