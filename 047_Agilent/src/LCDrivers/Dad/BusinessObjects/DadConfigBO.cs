/*
 * The business-object host for detector configuration. It plugs the detector's configuration
 * capability, XML schema, resources and generated serializer into the generic LC configuration
 * base. A single ResourceMapper supplies both plain resource strings and the localized property
 * names and values used in reports. GetExpectedTraceUnit looks up the Y-axis unit of an expected
 * trace by its number.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public sealed class DadConfigBO : LCConfigBaseBO<DadConfig>, IGenericLCConfigBO
    {
        /// <summary>
        /// The parameterless-module overload forwards a fixed module type to the main constructor.
        /// </summary>
        internal DadConfigBO(IServiceProvider serviceprovider)
            : this(serviceprovider, "G1315C")
        {
        }
        /// <summary>
        /// The mapper is created at field initialization, before any constructor body runs, so it
        /// is available to every member below.
        /// </summary>
        private readonly ResourceMapper m_resourceMapper = new ResourceMapper(DadConfigResources.ResourceManager);

        internal DadConfigBO(IServiceProvider serviceprovider, string moduleType)
            : base(serviceprovider, Services.Service, moduleType)
        {
        }

        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            // Passes this BO as the temporary configuration access that the created capability
            // uses.
            return DadConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.DADCONFIG_XSD;
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override System.Resources.ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.DadConfigSerializer.Create();
        }

        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        // 
        // IGenericReportableBO
        //
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // Every property is reported: bExcludeFromReport is never set true here.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }

        public string GetExpectedTraceUnit(int nTraceNumber)
        {
            // nTraceNumber is 1-based. With 3 expected traces, numbers 1 to 3 read indexes 0 to 2,
            // and 4 throws RCDriverException naming the module type and the number.
            if (Config.ExpectedTraces.Count >= nTraceNumber)
            {
                return UnitHelper.GetUnitString(((IList<IConfigExpectedTracesProperties>)Config.ExpectedTraces)[nTraceNumber - 1].YAxisUnit);
            }
            else
            {
                throw new RCDriverException(string.Format("No expected trace declared for {0}, TraceNumber: {1}", Config.ModuleType, nTraceNumber));
            }
        }
    }
}
