using System.Collections.Generic;
using System.Text;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using System.IO;


namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Status business object for CE. Resource strings come from the CE status resources, not the
    /// method resources.
    /// </summary>
    public class CEStatusBO : LCStatusBaseBO<CEStatus, CEConfigBO, CEConfig>
    {
        private ResourceMapper m_ResourceMapper;

        /// <summary>
        /// Creates a new instance if the CEStatusBO.
        /// </summary>
        /// <param name="configBO">The corresponsing CEConfigBO.</param>
        public CEStatusBO(CEConfigBO configBO)
            : base(configBO)
        {
            // Uses a plain ResourceMapper, since status text needs no program or timetable
            // lookups.
            m_ResourceMapper = new ResourceMapper(CEStatusResources.ResourceManager);
        }

        /// <summary>
        /// Creates a new CE status business object.
        /// </summary>
        /// <param name="configuration">The configuration settings required to create the status business object.</param>
        /// <returns>Returns a new CE status business object.</returns>
        protected override CEStatus CreateStatus(CEConfig configuration)
        {
            return new CEStatus(configuration);
        }


        /// <summary>
        /// Creates a new CE status business object.
        /// </summary>
        /// <param name="configuration">The configuration settings required to create the status business object.</param>
        /// <param name="defaultData">The status object to copy the data from</param>
        /// <returns>Returns a new CE status business object.</returns>
        protected override CEStatus CreateStatus(CEConfig configuration, CEStatus defaultData)
        {
            // Builds the new status from the configuration and copies its data from defaultData.
            return new CEStatus(configuration, defaultData);
        }


        /// <summary>
        /// Gets the XML Schema for the CE.
        /// </summary>
        /// <returns>Returns a string containing the XML encodes schema.</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.CESTATUS_XSD;
        }

        /// <summary>
        /// Shares the driver-wide schema resource hierarchy with the other CE business objects.
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Returns manager for XML resources.
        /// </summary>
        /// <returns></returns>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }


        /// <summary>
        /// Creates an XML serializer for the CE status business object.
        /// </summary>
        /// <returns>Returns an XMLSerializer for the CE status business object.</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.CEStatusSerializer.Create();
        }


        /// <summary>
        /// Resolves strings only through the CE status resources.
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            return m_ResourceMapper.GetString(resourceName);
        }
    }
}
