/*
 * Configuration business object for the module, built by the service's Create methods with either
 * a given module type or a fixed default. It plugs module-specific pieces into the generic base:
 * schema text and schema resource list, the generated serializer, the XML resource manager, and a
 * resource mapper that turns property names and values into localized report text.
 * CreateConfigurationCapability delegates to UIDConfig and passes this object along with the
 * service and module type.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Resources;
using Agilent.LCDrivers.UID.Serializer;
using Agilent.DriverBase.DriverLibrary;


namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class UIDConfigBO : LCConfigBaseBO<UIDConfig>
    {

        /// <summary>
        /// Chains to the two-argument constructor with a fixed module type string, so both
        /// constructors share one base initialization.
        /// </summary>
        internal UIDConfigBO(IServiceProvider serviceprovider)
            : this(serviceprovider, "G1390B")
        {

        }

        /// <summary>
        /// Field initializers run before the base constructor. The mapper is therefore already set
        /// if the base constructor reaches the ResourceMapper property or GetResourceString.
        /// </summary>
        private readonly ResourceMapper m_resourceMapper = new ResourceMapper(UIDConfigResources.ResourceManager);

        /// <summary>
        /// Services.Service is the shared static service, so every configuration object works with
        /// the same factories and capabilities.
        /// </summary>
        internal UIDConfigBO(IServiceProvider serviceprovider, string moduleType) 
            : base(serviceprovider, Services.Service, moduleType)
        {
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.UIDCONFIG_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Shared base schema resources first, then this module's own resources appended last.
            var resources = Agilent.LCDrivers.LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
            resources.Add(CurrentXmlSchemaResources.ResourceManager);
            return resources;
        }

        #region GetResourceStrings
	
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }
        
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.UIDConfigSerializer.Create();
        }

        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString,
                                                         out string localizedName, out string localizedValue,
                                                         out bool bExcludeFromReport)
        {
            // Passes -1 as the row index. bExcludeFromReport is always set to false, so no
            // property is left out of the report.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString,
                                                out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }

        protected override IConfigurationCapability 
			CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
        	// Hands over this config BO together with the service and module type, so the
        	// capability built by UIDConfig can refer back to them.
        	return UIDConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }
    	
		#endregion
    }

    
}
