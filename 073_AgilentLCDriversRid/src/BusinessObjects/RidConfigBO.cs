/*
 * Configuration business object for the RID module. It gives the base configuration class its
 * schema text, schema and XML resource managers, generated serializer and a resource mapper over
 * the config resource strings, and hands capability creation to RidConfig. Report and
 * resource-string requests are answered through that single mapper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.Serializer;
using System.Text;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    public sealed class RidConfigBO : LCConfigBaseBO<RidConfig>, IGenericLCConfigBO
    {
        /// <summary>
        /// Delegates to the static factory on RidConfig, handing over this object together with the
        /// provider, service and module type.
        /// </summary>
        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider,
                                                                                   IBOService service, string moduleType)
        {
            return RidConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        /// <summary>
        /// As a field initializer this is assigned before the base constructor runs, so the
        /// ResourceMapper override and GetResourceString already return it during base
        /// construction.
        /// </summary>
        private readonly ResourceMapper m_resourceMapper =
            new ResourceMapper(Resources.RidConfigResources.ResourceManager);

        /// <summary>
        /// Chains to the two-argument constructor with a fixed default module type.
        /// </summary>
        internal RidConfigBO(IServiceProvider serviceprovider)
            : this(serviceprovider, "G1362A")
        {
        }

        /// <summary>
        /// Every instance is bound to the shared Services.Service, whatever module type is passed.
        /// </summary>
        internal RidConfigBO(IServiceProvider serviceprovider, string moduleType)
            : base(serviceprovider, Services.Service, moduleType)
        {
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.RIDCONFIG_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.RidConfigSerializer.Create();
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

        #region IGenericReportableBO Members

        /// <summary>
        /// Name and value both come from the mapper, with -1 passed as the row index. No property
        /// is ever excluded from reports.
        /// </summary>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString,
                                                         out string localizedName, out string localizedValue,
                                                         out bool bExcludeFromReport)
        {
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName,
                                                   out bool bExcludeFromReport)
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }

        #endregion
    }
}
