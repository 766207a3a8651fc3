/*
 * Exposes one static service object that creates every column compartment business object and
 * supplies their resource managers. The object is built once by the static field initializer and
 * handed out only through the read-only Service property. ColumnTags reaches it by casting Service
 * to IConfigBOService. Each Create casts its argument to the column compartment type, so
 * configurations from other drivers are rejected with InvalidCastException.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects {
    using System;
    using Agilent.DriverBase.DriverBaseBO;
    using Resources = Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources.ColumnCompIdTagResources;
    
    public static class Services {
        public static IBOService Service {
            get {
                return m_service;
            }
        }

        #region Service Interface implementation
        /// <summary>
        /// All members are explicit interface implementations, so callers must cast Service to the
        /// matching interface to reach them.
        /// </summary>
        private class MyService: IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService, IDeviceSettingsBOService, IDiagBOService, IGetXmlResourceManagerService, IColumnTagsBOService {
            private readonly ColumnCompDeviceCapabilitiesBO m_capabilitiesBO;
            public MyService() {
                // The capabilities BO gets this service as its argument. Capabilities is always
                // read from this one instance.
                m_capabilitiesBO = new ColumnCompDeviceCapabilitiesBO(this);
            }
            ICapabilities IBOService.Capabilities {
                get {return m_capabilitiesBO.DeviceCapabilities;}
            }

            /// <summary>
            /// Two overloads: one passes a module type through to the config BO, the other leaves
            /// it to the constructor's default.
            /// </summary>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType) {
                return new ColumnCompConfigBO(serviceprovider, moduleType);
            }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider) {
                return new ColumnCompConfigBO(serviceprovider);
            }

            System.Resources.ResourceManager IConfigBOService.ResourceManager
            {
                get { return Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources.ColumnCompConfigResources.ResourceManager;}
            }

            /// <summary>
            /// Status, device settings and diagnostics take the config BO. Method and command
            /// creation instead take the configuration itself and cast it to ColumnCompConfig.
            /// </summary>
            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO) {
                return new ColumnCompStatusBO((ColumnCompConfigBO)configBO);
            }

            IGenericMethodBO IMethodBOService.Create(Agilent.DriverBase.DriverBaseBO.IConfiguration config) {
                return new ColumnCompMethodBO((ColumnCompConfig)config);
            }

            /// <summary>
            /// Gives the method service a new column compartment resolution engine on each call.
            /// </summary>
            Agilent.DriverBase.DriverLibrary.ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine() {
                return new ColumnCompartmentMethodResolutionEngine();
            }


            System.Resources.ResourceManager IMethodBOService.ResourceManager
            {
                get { return Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources.ColumnCompMethodResources.ResourceManager;}
            }

            IGenericCommandBO ICommandBOService.Create(IConfiguration configBO) {
                return new ColumnCompCommandBO((ColumnCompConfig)configBO);
            }

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO) {
                return new ColumnCompDeviceSettingsBO((ColumnCompConfigBO)configBO);
            }

            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO) {
                return new ColumnCompDiagBO((ColumnCompConfigBO)configBO);
            }

            System.Resources.ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                get { return Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources.XmlResources.ResourceManager;}
            }

            System.Resources.ResourceManager IColumnTagsBOService.ResourceManager {
                get { return Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources.ColumnCompIdTagResources.ResourceManager;}
            }

            /// <summary>
            /// Each call returns a new ColumnTagsBO for the given configuration.
            /// </summary>
            ColumnTagsBO IColumnTagsBOService.Create(IColumnCompConfiguration config) {
                return new ColumnTagsBO(config);
            }
        }
        #endregion

        /// <summary>
        /// Initialized once when the class is first used. Every caller of Service therefore shares
        /// this one MyService.
        /// </summary>
        private static IBOService m_service = new MyService() ;
    }
}
