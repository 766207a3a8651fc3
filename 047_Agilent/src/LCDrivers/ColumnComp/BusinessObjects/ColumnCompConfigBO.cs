/*
 * Wraps a column compartment configuration for the LC driver base class, supplying its module
 * type, XML schema, generated serializer and resource managers through overrides. A single
 * ColumnCompConfigResourceMapper built over Config serves every localized lookup: resource
 * strings, report property names and report values. The report methods hide valve properties that
 * do not apply to the configured device, and GetExpectedTraceUnit turns a 1-based trace number
 * into its unit text.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    public sealed class ColumnCompConfigBO : LCConfigBaseBO<ColumnCompConfig>  
    {
        /// <summary>
        /// Built over Config in the constructor, so its lookups can read the current configuration.
        /// Both GetResourceString and the ResourceMapper property return results from this
        /// instance.
        /// </summary>
        private readonly ColumnCompConfigResourceMapper m_resourceMapper;
        
        internal ColumnCompConfigBO(IServiceProvider serviceprovider)
            : this(serviceprovider, "G1316A")
        {
            m_resourceMapper = new ColumnCompConfigResourceMapper(
                ColumnCompConfigResources.ResourceManager, Config);
        }

        /// <summary>
        /// The base constructor runs first, so Config is already available when the mapper is
        /// created from it.
        /// </summary>
        internal ColumnCompConfigBO(IServiceProvider serviceprovider, string moduleType)
            : base(serviceprovider, Services.Service, moduleType)
        {
            m_resourceMapper = new ColumnCompConfigResourceMapper(
                ColumnCompConfigResources.ResourceManager, Config);
        }

        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            return ColumnCompConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.COLUMNCOMPCONFIG_XSD;
        }
        
        /// <summary>
        /// Picks the display name from cooling support: a device without cooling gets the
        /// String_ColumnOven text, and one with cooling gets String_DeviceFullName.
        /// </summary>
        public string FullDeviceName
        {
            get
            {
                
                if (!Config.DeviceCapability.SupportedColumnCompCapabilities.IsCoolingSupported)
                {
                    return GetResourceString("String_ColumnOven");
                }
                return GetResourceString("String_DeviceFullName");
            }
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
            return ColumnCompConfigSerializer.Create();
        }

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
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString,
            out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // Every property is reported. Name and value text both come from the resource mapper.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;

            // Properties other than these two always stay in the report.
            switch (propertyName)
            {
                case "ColumnValveVersion":
                    // The valve version is reported only when a switching valve is installed.
                    if(!Config.IsColumnSwitchingValveInstalled)
                        bExcludeFromReport = true;
                    break;
                case "IsColumnSwitchingValveInstalled":
                    // The installed flag is reported only when the device capability supports a
                    // switching valve at all.
                    if(!Config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported)
                        bExcludeFromReport = true;
                    break;
            }
        }
        public string GetExpectedTraceUnit(int nTraceNumber)
        {
            // Trace numbers are 1-based. With two expected traces, nTraceNumber 2 reads
            // ExpectedTraces[1], and 3 fails this check and throws an RCDriverException naming the
            // module type and trace number.
            if (Config.ExpectedTraces.Count >= nTraceNumber)
            {
                return UnitHelper.GetUnitString(Config.ExpectedTraces[nTraceNumber - 1].YAxisUnit);
            }
            else
            {
                throw new Agilent.DriverBase.DriverLibrary.RCDriverException(
                    string.Format("No expected trace declared for {0}, TraceNumber: {1}",
                                  Config.ModuleType,
                                  nTraceNumber));
            }
        }
    }
}
