using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using GeneratedSerializers;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// The configuration business object implementation for the module type VWD.
    /// </summary>
    /// <remarks>
    /// Do NOT instantiate this class directly! Please use the discovery service.
    /// <code>
    /// var boService = BaseBO.VwdBO.Services.Service;
    /// var serviceProvider = new <see cref="ServiceProvider"/>();	
    /// boService.Configuration.Create(serviceProvider);
    /// </code>	
    /// </remarks>
    sealed public class VwdConfigBO : LCConfigBaseBO<VwdConfig>, IGenericLCConfigBO
    {
        /// <summary>
        /// <see cref="CSBOInterfaces.IConfigurationCapability"/>.
        /// </summary>
        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            // This config BO is passed as temporary BO access, so the capability it creates can
            // call back into it.
            return VwdConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        /// <summary>
        /// Initializes a new default instance of the <see cref="VwdConfigBO"/> class.
        /// </summary>
        /// <param name="serviceprovider">The service provider.</param>
        internal VwdConfigBO(IServiceProvider serviceprovider)
            : this(serviceprovider, "G1314A")
        {            
        }

        /// <summary>
        /// Resource strings and report names are looked up through this one mapper, which is shared
        /// by GetResourceString and the ResourceMapper property.
        /// </summary>
        private readonly ResourceMapper m_resourceMapper = new ResourceMapper(VwdConfigResources.ResourceManager);

        /// <summary>
        /// The static service instance is always passed to the base class, so every config BO
        /// resolves the same capabilities.
        /// </summary>
        internal VwdConfigBO(IServiceProvider serviceprovider, string moduleType)
            : base(serviceprovider, Services.Service, moduleType)
        {
        }

        /// <summary>
        /// Schema for VWDConfig and any further base class, which is not part of PADBase.
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.VWDCONFIG_XSD;
        }

        /// <summary>
        /// Gets all relevant XML schema resources (eg for PADBase key).
        /// </summary>
        /// <returns></returns>
        protected override System.Collections.Generic.List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Gets the XML resource manager.
        /// </summary>
        /// <returns></returns>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// <see cref="CSBOInterfaces.IConfigurationData.CreateXMLSerializer"/>.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return VwdConfigSerializer.Create();
        }

        /// <summary>
        /// See <see cref="IGenericConfigBO.GetResourceString"/> for details.
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// <see cref="LCConfigBaseBO&lt;TDat&gt;.ResourceMapper"/>
        /// </summary>
        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        /// <summary>
        /// Gets names and values for display and report out of a property of
        /// this.Config instance based on the given control type
        /// See <see cref="IGenericConfigBO.GetReportPropertyAttributes"/> for details.
        /// </summary>
        public override void GetReportPropertyAttributes(string propertyName, object value, 
            string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // Passing -1 as the index argument means no indexed element is requested; every config
            // property is reported unless GetReportPropertyName excludes it.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }

        /// <summary>
        /// See <see cref="IGenericConfigBO.GetReportPropertyName"/> for details.
        /// </summary>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;

            switch (propertyName)
            {
                // The external contacts board setting appears in reports only when the device
                // capability says the board is supported.
                case "IsExternalContactsBoardInstalled":
                    if (!Config.DeviceCapability.SupportedVwdCapabilities.IsExternalContactsBoardSupported)
                        bExcludeFromReport = true;
                    break;
            }
        }

        /// <summary>
        /// To get the expected trace unit (this information should only be held in one place).
        /// </summary>
        /// <param name="nTraceNumber">Trace number staring with 1 / TRACE1.</param>
        public string GetExpectedTraceUnit(int nTraceNumber)
        {
            // nTraceNumber is one-based, so 1 reads ExpectedTraces[0]; with two expected traces, 2
            // is valid and 3 throws.
            if (Config.ExpectedTraces.Count >= nTraceNumber)
                return UnitHelper.GetUnitString(Config.ExpectedTraces[nTraceNumber - 1].YAxisUnit);
            
            // A trace number above the count throws RCDriverException instead of returning an
            // empty unit.
            throw new RCDriverException(string.Format("No expected trace declared for {0}, TraceNumber: {1}", Config.ModuleType, nTraceNumber));
        }
    }
}
