using System;
using System.Xml.Serialization;
using Agilent.LCDrivers.Pump.BusinessObjects;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using System.Resources;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    ///   This class provides static access to the technique's BO services.  Those services are implemented on a
    ///   private class, called MyService here.  
    /// </summary>
    public static class Services
    {

        /// <summary>
        /// This is a wrapper to access the real Service.
        /// 
        /// </summary>
        /// <remarks>
        ///   Hold the real service in the class MyService.
        /// </remarks>
        static public IBOService Service { get { return m_service; } }

        /// <summary>
        ///   The instance of MyService, cast as an IBOService.
        /// </summary>
        static private readonly IBOService m_service = new MyService();

        /// <summary>
        ///   This is the internal implementation of the IBOService interface.
        /// 
        /// </summary>
        private class MyService : IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService,
            IDeviceSettingsBOService, IDiagBOService, IGetXmlResourceManagerService
        {
            /// <summary>
            /// The capabilities BO for the PumpValveClusterDeviceCapabilities class.
            /// 
            /// </summary>
            readonly PumpValveClusterDeviceCapabilitiesBO m_capabilitiesBO;
            /// <summary>
            ///   Default constructor for the MyService class.
            /// </summary>
            public MyService()
            {
                // The capabilities BO gets this instance as its IBOService before the constructor
                // body finishes. It is the only field, so nothing it could read through the
                // service is still unset at that point.
                m_capabilitiesBO = new PumpValveClusterDeviceCapabilitiesBO(this);
            }

            #region IBOService Members

            #region IBOAccessor<IBOService> Members

            /// <summary>
            /// The instance of the capabilities for the driver.
            /// 
            /// </summary>
            ICapabilities IBOService.Capabilities
            {
                // Every caller of Services.Service shares one MyService, so every caller sees this
                // same capabilities instance.
                get { return m_capabilitiesBO.DeviceCapabilities; }
            }

            #endregion

            #region IConfigBOService Members
            /// <summary>
            /// Creates the instance of the PumpValveClusterConfigBO class.
            /// 
            /// </summary>
            /// <remarks>
            /// This method is required per the IConfigBOService interface.
            /// 
            /// </remarks>
            /// <param name="serviceprovider">
            /// The IService provider.
            /// 
            /// </param>
            /// <param name="moduleType">
            /// The module type.
            /// 
            /// </param>
            /// <returns>
            /// A new instance of the PumpValveClusterConfigBO class.
            /// 
            /// </returns>
            IGenericConfigBO IConfigBOService.Create(System.IServiceProvider serviceprovider, string moduleType)
            {
                // The module type is passed through as given. The config BO constructor shown
                // below passes "PumpValveCluster" to its base whatever value arrives here.
                return new PumpValveClusterConfigBO(serviceprovider, moduleType);
            }

            /// <summary>
            /// 
            /// Creates a new instance of the Driver Configuration
            /// </summary>
            /// <remarks>
            /// This method is required per the IConfigBOService interface.
            /// 
            /// </remarks>
            /// <param name="serviceprovider">The IService provider.</param>
            /// <returns></returns>
            IGenericConfigBO IConfigBOService.Create(System.IServiceProvider serviceprovider)
            {
                // This uses the one-argument constructor, which chains to the two-argument one
                // with "PumpValveCluster" as the module type.
                return new PumpValveClusterConfigBO(serviceprovider);
            }

            /// <summary>
            ///Returns the ResourceManager associated with the module config properties.
            ///
            ///</summary>
            System.Resources.ResourceManager IConfigBOService.ResourceManager
            {
                // This manager holds the localized config property names and values that the
                // config resource mapper reads.
                get { return PumpValveClusterConfigResources.ResourceManager; }
            }
            #endregion

            #region IStatusBOService Members

            /// <summary>
            /// Creates a new instance of the PumpValveClusterStatusBO.
            /// 
            /// </summary>
            /// <remarks>
            /// This method is required per the IStatusBOService interface.
            /// </remarks>
            /// <param name="configBO">
            /// The driver configuration.
            /// 
            /// </param>
            /// <returns>
            /// A new instance of a PumpValveClusterStatusBO.
            /// 
            /// </returns>
            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                // This cast throws InvalidCastException unless the config BO came from this
                // service's Create. A null configBO passes the cast as null.
                return new PumpValveClusterStatusBO((PumpValveClusterConfigBO)configBO);
            }

            #endregion

            #region IMethodBOService Members

            /// <summary>
            /// Creates a new instance of the PumpValveClusterMethodBO. 
            /// 
            /// </summary>
            /// <param name="config">The driver configuration.</param>
            /// <returns>A new instance of a PumpValveClusterMethodBO.</returns>
            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                // The config must be a PumpValveClusterConfig. Any other IConfiguration throws on
                // this cast before a method BO is built.
                return new PumpValveClusterMethodBO((PumpValveClusterConfig)config);
            }

            /// <summary>
            /// Creates a schema resolution engine.
            /// 
            /// </summary>
            /// <returns>
            /// A new instance of a PumpValveClusterMethodResolutionEngine object.
            /// 
            /// </returns>
            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                // A new engine is built on every call, and no engine is cached here.
                return new PumpValveClusterMethodResolutionEngine();
            }

            /// <summary>
            ///Returns the ResourceManager associated with the Method properties.
            ///
            ///</summary>
            System.Resources.ResourceManager IMethodBOService.ResourceManager
            {
                // This is kept apart from the config resources so that method property strings
                // come from their own table.
                get { return PumpValveClusterMethodResources.ResourceManager; }
            }

            #endregion

            #region ICommandBOService Members

            /// <summary>
            /// Creates a new instance of the PumpValveClusterCommandBO. 
            /// </summary>
            /// <remarks>
            /// This method is required per the ICommandBOService interface.
            /// 
            /// </remarks>
            /// <param name="config">
            /// The driver configuration.
            /// 
            /// </param>
            /// <returns>
            /// A new instance of a PumpValveClusterCommandBO.
            /// 
            /// </returns>
            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                // This cast has the same rule as the method BO: only a PumpValveClusterConfig is
                // accepted.
                return new PumpValveClusterCommandBO((PumpValveClusterConfig)config);
            }

            #endregion

            #region IDeviceSettingsBOService

            /// <summary>
            /// Creates a new instance of the PumpValveClusterDeviceSettingsBO.
            /// 
            /// </summary>
            /// <remarks>
            /// This method is required per the IDeviceSettingsBOService interface.
            /// 
            /// </remarks>
            /// <param name="configBO">
            /// The driver configuration.
            /// 
            /// </param>
            /// <returns>
            /// A new instance of a PumpValveClusterDeviceSettingsBO.
            /// 
            /// </returns>
            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                // Device settings are built from the config BO rather than the bare config, so
                // this cast needs the concrete PumpValveClusterConfigBO.
                return new PumpValveClusterDeviceSettingsBO((PumpValveClusterConfigBO)configBO);
            }

            #endregion

            #region IDiagBOService

            /// <summary>
            /// Creates a new instance of the PumpValveClusterDiagBO.
            /// 
            /// </summary>
            /// <remarks>
            /// This method is required per the IDiagBOService interface.
            /// 
            /// </remarks>
            /// <param name="configBO">
            /// The driver configuration.
            /// 
            /// </param>
            /// <returns>
            /// A new instance of a PumpValveClusterDiagBO.
            /// 
            /// </returns>
            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                // The cast has the same precondition as the status and device-settings creators.
                return new PumpValveClusterDiagBO((PumpValveClusterConfigBO)configBO);
            }

            #endregion

            #region IGetXmlResourceManagerService

            /// <summary>
            /// Gets the xml resource manager.
            /// 
            /// </summary>
            /// <value>
            /// The xml resource manager.
            /// </value>
            ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                // This returns the same XmlResources manager that the config and diag BOs return
                // from GetXmlResourceManager.
                get { return XmlResources.ResourceManager; }
            }

            #endregion

            #endregion
        }
    }
}
