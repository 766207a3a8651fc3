/*
 * Status business object for the ELSD module. It creates ElsdStatus objects, either new or from
 * default data, and supplies the status XSD, the XML resources and the generated serializer to the
 * generic status base. Resource strings and enum values are localized through a mapper over the
 * status resources.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Agilent.NonLCDrivers.Elsd.Serializer;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using System.Resources;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public class ElsdStatusBO : DriverStatusBaseBO<ElsdStatus, ElsdConfigBO, ElsdConfig>
    {
        #region constructor

        public ElsdStatusBO(ElsdConfigBO elsdConfigBO)
            : base(elsdConfigBO)
        {
            // The mapper is created after the base constructor has run, so it is not set while
            // base construction is running.
            m_ResourceMapper = new ResourceMapper(ElsdStatusResources.ResourceManager);
        }
        
        #endregion constructor
        
        #region private variables
        private ResourceMapper m_ResourceMapper;
        #endregion private variables

        #region protected functions

        /// <summary>
        /// Builds an empty status for the configuration. The overload below starts from given
        /// default data.
        /// </summary>
        protected override ElsdStatus CreateStatus(ElsdConfig configuration)
        {
            return new ElsdStatus(configuration);
        }
        protected override ElsdStatus CreateStatus(ElsdConfig configuration, ElsdStatus defaultData)
        {
            return new ElsdStatus(configuration, defaultData);
        }

        protected override string GetXmlSchemaString()
        {
            return Resources.CurrentXmlSchemaResources.ELSDSTATUS_XSD;
        }
        protected override System.Collections.Generic.List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }
        protected override ResourceManager GetXmlResourceManager()
        {
            return Resources.XmlResources.ResourceManager;
        }

        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ElsdStatusSerializer.Create();
        }

        #endregion protected functions

        #region public methods

        /// <summary>
        /// Uses the status resources, not the configuration or method resources.
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            return this.m_ResourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// Turns an enum value into display text through the status resource mapper.
        /// </summary>
        public string GetEnumValue(Enum value)
        {
            return m_ResourceMapper.GetEnumValue(value);
        }

        #endregion public methods
    }
}
