/*
 * Configuration business object for the ELSD module. It connects a generic driver configuration
 * base to the ELSD schema, the XML resources, the generated serializer and a capability factory in
 * ElsdConfig. It turns property names and values into localized report text through a single
 * resource mapper, and it looks up the unit of a declared expected trace.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Resources;
using Agilent.NonLCDrivers.Elsd.Serializer;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public sealed class ElsdConfigBO : DriverConfigBaseBO<ElsdConfig>
    {
        /// <summary>
        /// With no module type given, this constructor passes the fixed string "G4218A" to the
        /// two-argument constructor.
        /// </summary>
        internal ElsdConfigBO(IServiceProvider serviceprovider)
            : this(serviceprovider, "G4218A")
        {
        }

        /// <summary>
        /// C# runs field initializers before the base constructor, so this mapper already exists if
        /// the base class reads ResourceMapper while it is being constructed.
        /// </summary>
        readonly ResourceMapper m_resourceMapper = new ResourceMapper(ElsdConfigResources.ResourceManager);
        
        /// <summary>
        /// The shared Services.Service instance is passed to the base class together with the
        /// service provider and module type.
        /// </summary>
        internal ElsdConfigBO(IServiceProvider serviceprovider, string moduleType)
            : base(serviceprovider, Services.Service, moduleType)
        { }

        #region protected methodes

        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            // The work is handed to a static factory on ElsdConfig, which also receives this
            // object.
            return ElsdConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        protected override string GetXmlSchemaString()
        {
            return Resources.CurrentXmlSchemaResources.ELSDCONFIG_XSD;
        }

        protected override System.Collections.Generic.List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override System.Resources.ResourceManager GetXmlResourceManager()
        {
            return Resources.XmlResources.ResourceManager;
        }

        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ElsdConfigSerializer.Create();
        }

        #endregion protected methodes

        #region public methods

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

        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // The mapper is called with -1 as the row index, so values are localized without a
            // table row. Report properties from this object are never excluded.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }

        /// <summary>
        /// Trace numbers start at 1. For example, with two expected traces, number 2 reads index 1
        /// and number 3 throws. A number of zero or less passes the check and indexes at -1 or
        /// below.
        /// </summary>
        public string GetExpectedTraceUnit(int nTraceNumber)
        {
            if (Config.ExpectedTraces.Count >= nTraceNumber)
            {
                return UnitHelper.GetUnitString(Config.ExpectedTraces[nTraceNumber - 1].YAxisUnit);
            }
            else
            {
                throw new RCDriverException(string.Format("No expected trace declared for {0}, TraceNumber: {1}", Config.ModuleType, nTraceNumber));
            }
        }

        #endregion public methods
    }
}
