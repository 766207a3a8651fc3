using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using System.Collections.Generic;
using System.Resources;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using System.IO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary>
    /// Configuration business object for the detector; report texts come from the configuration
    /// resource file.
    /// </summary>
    public sealed class ElsdConfigBO : DriverConfigBaseBO<ElsdConfig>
    {
        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            return ElsdConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        // create an instance of the configuration BO in simulation mode
        internal ElsdConfigBO(IServiceProvider serviceprovider)
            : this(serviceprovider, "G4218A")
        {
        }

        /// <summary>
        /// All configuration objects register with the static service, so capabilities and
        /// resources come from this library even without the central provider.
        /// </summary>
        internal ElsdConfigBO(IServiceProvider serviceprovider, string moduleType)
            : base(serviceprovider, Services.Service, moduleType)
        {

        }

        // for machine relevant resources like *.xsd, *.xslt, *.xml
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.ELSDCONFIG_XSD;
        }
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ElsdConfigSerializer.Create();
        }

        /// <summary>
        /// One mapper per instance, shared by the resource lookups and the report helpers below.
        /// </summary>
        private readonly ResourceMapper m_resourceMapper = new ResourceMapper(ElsdConfigResources.ResourceManager);
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        protected override ResourceMapper ResourceMapper
        {
            get
            {
                return m_resourceMapper;
            }
        }

        /// <summary>
        /// Get a name and value pair from a given property name and value.
        /// This is used by the interface when printing the report.
        /// </summary>
        /// <param name="propertyName">Logical ID of the desired property</param>
        /// <param name="value">Value for the given ID</param>
        /// <param name="localizedName">Localized Name for the given ID to be returned</param>
        /// <param name="localizedValue">Localized Value for the given ID and value to be returned</param>
        /// <param name="bExcludeFromReport">Can be set by the driver to exclude the property from the report</param>
        /// <remarks>
        /// The Localized Name and Value will be used in the Report promptly. The enumerations will be localized and the corresponding usercodes will be used to print the report
        /// Implementation of the base method is required only to override the localized Name or the value
        /// </remarks>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // Row index -1 is passed because configuration properties are reported as single
            // values, not table rows.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }

        /// <summary>
        /// Get the localized name for a given property name and value.
        /// This is used by the interface when printing the report. The driver has to offer a resource file
        /// ModulelibNameResources.resx with the property name as entry. Alternatively a driver may always parse the resource and determine the
        /// name for a given propertyName.
        /// </summary>
        /// <param name="propertyName">Logical Name for the given ID</param>
        /// <param name="localizedName">Localized Name for the given ID and value to be returned</param>
        /// <param name="bExcludeFromReport">Can be set by the driver to exclude the property from the report</param>
        /// <remarks>
        /// The Localized Name will be used in the Report promptly. This is an alternate way to GetReportPropertyAttributes.
        /// Either of the two can be used
        /// Implementation of the base method is required only to override the localized Name or the value
        /// </remarks>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
                localizedName = m_resourceMapper.GetPropertyName(propertyName);
                bExcludeFromReport = false;
        }

        /// <summary>
        /// Returns the expected trace unit string according to the setting in Config.Expected_Traces.YAxisUnit and the used localization
        /// </summary>
        /// <param name="nTraceNumber"></param>
        /// <returns></returns>
        public string GetExpectedTraceUnit(int nTraceNumber)
        {
            // nTraceNumber is 1-based: with two declared traces, 1 and 2 return units and 3
            // throws; a value of 0 or below passes this check and fails on the list index instead.
            if (Config.ExpectedTraces.Count >= nTraceNumber)
                return UnitHelper.GetUnitString(Config.ExpectedTraces[nTraceNumber - 1].YAxisUnit);
            throw new RCDriverException(string.Format("No expected trace declared for {0}, TraceNumber: {1}", Config.ModuleType, nTraceNumber));
        }
    } // of class 
} // of namespace
