namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Resources;
    using System.Xml.Serialization;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LCDrivers.LCBaseBO;

    /// <summary>
    /// DadConfigBO reflects the Data Access Object interface of this driver for
    /// configurations. It is composed of configuration parts. This class
    /// also provides methods to generate XML Schemas, which can be used to
    /// validate the generated XML.
    /// Derived from DriverBaseBO.BusinessObject It follows closely the 
    /// Business Object design pattern.
    /// </summary>
    public sealed class DadConfigBO : LCConfigBaseBO<DadConfig>, IGenericLCConfigBO
    {
        #region constructors
        
        /// <summary>
        /// Constructor. To be used by NGS configuration framework.
        /// </summary>
        /// <param name="serviceprovider">Service provider</param>
        internal DadConfigBO(IServiceProvider serviceprovider)
            : this(serviceprovider, "G1315C")
        { }

        /// <summary>
        /// Constructor. To be used by unit test framework - provides possibility to test against multiple module types.
        /// </summary>
        /// <param name="serviceprovider">Service provider</param>
        /// /// <param name="moduleType">Module type</param>
        internal DadConfigBO(IServiceProvider serviceprovider, string moduleType)
            : base(serviceprovider, Services.Service, moduleType)
        { }

        #endregion

        #region protected methods
        /// <summary>
        /// This method creates the configuration capability for this business object.
        /// </summary>
        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            // Passing this object as the temporary configuration access lets the capability build
            // and check shadow configurations against the business object that owns it.
            return DadConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        /// <summary>
        /// This method returns the class XML Schema Resource part.
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            // This must match the serializer created below; the schema validates the XML that this
            // serializer writes.
            return CurrentXmlSchemaResources.DADCONFIG_XSD;
        }

        /// <summary>
        /// This method returns a list of all ResourceManager instances needed to validate the XML.
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// This method gets the static resourcemanager for this class.
        /// </summary>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// This method helps out derived classes to register serializer objects
        /// starting from the base class XmlSerializer objects.
        /// </summary>
        /// <returns>XmlSerializer object corresponding to the Class object</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.DadConfigSerializer.Create();
        }

        /// <summary>
        /// A single mapper is built per instance over the config resource table. The ResourceMapper
        /// property and all the report methods below share it.
        /// </summary>
        private readonly ResourceMapper m_resourceMapper = new ResourceMapper(LCDrivers.Dad.BusinessObjects.Resources.DadConfigResources.ResourceManager);

        /// <summary>
        /// Overrides the ResourceMapper propety. This will be used by the NGS framework.
        /// </summary>
        protected override ResourceMapper ResourceMapper
        {
            get
            {
                return m_resourceMapper;
            }
        }

        /// <summary>
        /// Return the corresponding string for a given resource name.
        /// Overrides DriverBaseBO.BusinessObject.
        /// </summary>
        /// <param name="resourceName">Name of the resource</param>
        /// <returns>localized string that corresponds to the given resource name</returns>
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// Returns the localized attributes for a given business object property.
        /// Overrides DriverBaseBO.BusinessObject.
        /// </summary>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, 
            out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // Passing -1 as the index asks for the plain property strings, with no indexed entry.
            // Every property is reported, because the exclude flag is always false.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }

        /// <summary>
        /// Returns the localized name of the specified property.
        /// </summary>
        /// <param name="propertyName">The property name to get</param>
        /// <param name="localizedName">The output localized name</param>
        /// <param name="bExcludeFromReport">The output bool indicating whether the property should be excluded from the report</param>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            // The same resource mapper serves both names and values, so report names and report
            // texts stay consistent.
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Returns the expected trace unit.
        /// </summary>
        /// <param name="nTraceNumber">
        /// Application trace number of the corresponding expected trace (first trace = 1).
        /// </param>
        /// <returns>
        /// Localized unit string of the expected trace.
        /// </returns>
        /// <exception cref="RCDriverException">
        /// Thrown i nTraceNumber is not valid for the corresponding expected trace.
        /// </exception>
        public string GetExpectedTraceUnit(int nTraceNumber)
        {
            // Trace numbers start at 1, so trace 1 maps to index 0. Zero, negative numbers and
            // numbers past the count throw; with 3 expected traces, the valid numbers are 1 to 3.
            if (nTraceNumber >= 1 && Config.ExpectedTraces.Count >= nTraceNumber)
            {
                return UnitHelper.GetUnitString(Config.ExpectedTraces[nTraceNumber - 1].YAxisUnit);
            }
            else
            {
                // The message names both the module type and the requested number, so a failed
                // lookup can be traced to the configuration it came from.
                throw new RCDriverException(String.Format("No expected trace declared for {0}, TraceNumber: {1}", Config.ModuleType, nTraceNumber));
            }
        }
        #endregion
    }
}
