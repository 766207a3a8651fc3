/*
 * Configuration business object for this driver. It fills the base class's hooks with the config
 * schema, the generated serializer and the resource managers, and routes localized names and
 * report strings through one ResourceMapper. Construction passes Services.Service to the base. The
 * configuration capability is built by UIDConfig's static factory, with this object passed in.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;


namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class UIDConfigBO : LCConfigBaseBO<UIDConfig>
    {
        /// <summary>
        /// A field initializer runs before the base constructor, so the mapper already exists if
        /// base code reads ResourceMapper or GetResourceString during construction.
        /// </summary>
        readonly ResourceMapper m_resourceMapper = new ResourceMapper( UIDConfigResources.ResourceManager );
        /// <summary>
        /// Without an explicit module type, the object is built for "G1390B". Both constructors are
        /// internal, so outside code gets instances through the service factories.
        /// </summary>
        internal UIDConfigBO( IServiceProvider serviceprovider ) : this( serviceprovider, "G1390B" ){}
        internal UIDConfigBO( IServiceProvider serviceprovider, string moduleType) : base( serviceprovider, Services.Service, moduleType ) { }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.UIDCONFIG_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The hierarchy's schema resource managers come first, and this driver's manager is
            // added at the end.
            List<ResourceManager> resourceManagerList = ResourceHierarchy.GetXmlSchemaResources();
            resourceManagerList.Add(CurrentXmlSchemaResources.ResourceManager);
            return resourceManagerList;
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.UIDConfigSerializer.Create();
        }

        public override string GetResourceString( string resourceName )
        {
            return m_resourceMapper.GetString( resourceName );
        }

        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        public override void GetReportPropertyAttributes( string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport )
        {
            // Passes -1 as the row index. Every property is included in the report, since the
            // exclude flag is always set to false.
            m_resourceMapper.GetPropertyStrings( propertyName, value, -1, formatString, out localizedName, out localizedValue );
            bExcludeFromReport = false;
        }

        public override void GetReportPropertyName( string propertyName, out string localizedName, out bool bExcludeFromReport )
        {
            localizedName = m_resourceMapper.GetPropertyName( propertyName );
            bExcludeFromReport = false;
        }

        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            // Delegates to UIDConfig's static factory with this business object and the module
            // type chosen at construction.
            return UIDConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }
    }
}
