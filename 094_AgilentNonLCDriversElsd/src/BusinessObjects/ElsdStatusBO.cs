/*
 * Status business object for the Elsd driver. It gives the status base class its factories, schema
 * text, schema resources, XML resource manager and generated serializer. It answers
 * resource-string and localized-enum lookups through one resource mapper, built from the status
 * resources in the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.NonLCDrivers.Elsd.Serializer;
using System.Resources;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public class ElsdStatusBO : DriverStatusBaseBO<ElsdStatus, ElsdConfigBO, ElsdConfig>
    {
        /// <summary>
        /// Assigned only in the constructor, and shared by both lookup methods below.
        /// </summary>
        private ResourceMapper m_ResourceMapper;

        public ElsdStatusBO(ElsdConfigBO elsdConfigBO)
            : base(elsdConfigBO)
        {
            m_ResourceMapper = new ResourceMapper(ElsdStatusResources.ResourceManager);
        }

        protected override ElsdStatus CreateStatus(ElsdConfig configuration)
        {
            return new ElsdStatus(configuration);
        }

        /// <summary>
        /// This overload also passes defaultData to ElsdStatus, together with the configuration.
        /// </summary>
        protected override ElsdStatus CreateStatus(ElsdConfig configuration, ElsdStatus defaultData)
        {
            return new ElsdStatus(configuration, defaultData);
        }

        // for machine relevant resources like *.xsd, *.xslt, *.xml
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.ELSDSTATUS_XSD;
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
            return GeneratedSerializers.ElsdStatusSerializer.Create();
        }

        /// <summary>
        /// Get the resource string a key. This is used by the interface
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public override string GetResourceString(string resourceName)
        {
            // Keys are looked up in the status resources, not in the config or method resources.
            return m_ResourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// This method returns the localized Enum-Member
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string GetEnumValue(Enum value)
        {
            // The status resource mapper does all of the localization of the enum member.
            return m_ResourceMapper.GetEnumValue(value);
        }
    }
}
