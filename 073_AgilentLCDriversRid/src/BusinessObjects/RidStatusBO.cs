using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.Serializer;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// Status business object; the status resource table is used only for GetResourceString.
    /// </summary>
    public class RidStatusBO : LCStatusBaseBO<RidStatus, RidConfigBO, RidConfig>
    {
        private ResourceMapper m_ResourceMapper;
        public RidStatusBO(RidConfigBO ridConfigBO) : base(ridConfigBO)
        {
            m_ResourceMapper = new ResourceMapper(Resources.RidStatusResources.ResourceManager);
        }

        #region Overrides of LCStatusBaseBO<RidStatus,RidConfigBO,RidConfig>

        protected override RidStatus CreateStatus(RidConfig configuration)
        {
            return new RidStatus(configuration);
        }
        /// <summary>
        /// This overload builds the status from existing default data.
        /// </summary>
        protected override RidStatus CreateStatus(RidConfig configuration, RidStatus defaultData)
        {
            return new RidStatus(configuration, defaultData);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.RIDSTATUS_XSD;
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override System.Resources.ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.RidStatusSerializer.Create();
        }
        public override string GetResourceString(string resourceName)
        {
            return m_ResourceMapper.GetString(resourceName);
        }

        #endregion
    }
}
