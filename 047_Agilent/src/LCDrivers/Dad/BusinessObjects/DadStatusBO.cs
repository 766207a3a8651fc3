/*
 * Manages detector status through the LC status base, supplying the status objects, schema, XML
 * resources and generated serializer. Its own ResourceMapper resolves status resource strings,
 * separately from the configuration BO's mapper.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public class DadStatusBO : LCStatusBaseBO<DadStatus, DadConfigBO, DadConfig>
    {
        private ResourceMapper m_ResourceMapper;

        public DadStatusBO(DadConfigBO dadConfigBO)
            : base(dadConfigBO)
        {
            // The mapper is built after the base constructor returns, so base-class code running
            // during construction cannot use it through GetResourceString.
            m_ResourceMapper = new ResourceMapper(Resources.DadStatusResources.ResourceManager);
        }

        protected override DadStatus CreateStatus(DadConfig configuration)
        {
            return new DadStatus(configuration);
        }

        /// <summary>
        /// This overload seeds the new status from defaultData, while the one above builds it from
        /// the configuration alone.
        /// </summary>
        protected override DadStatus CreateStatus(DadConfig configuration, DadStatus defaultData)
        {
            return new DadStatus(configuration, defaultData);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.DADSTATUS_XSD;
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
            return GeneratedSerializers.DadStatusSerializer.Create();
        }

        public override string GetResourceString(string resourceName)
        {
            return m_ResourceMapper.GetString(resourceName);
        }

    }
}
