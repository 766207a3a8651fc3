using System;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;
using Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects {
    /// <summary>
    /// This class represents a FractionCollector status. 
    /// </summary>
    public class FractionCollectorStatusBO :
        LCStatusBaseBO<FractionCollectorStatus, FractionCollectorConfigBO, FractionCollectorConfig> {

        #region constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public FractionCollectorStatusBO(FractionCollectorConfigBO fractionCollectorConfigBO) : 
            base(fractionCollectorConfigBO) {
            // Status texts come from the status resources; unlike the method, no enumeration
            // mapping is added here.
            m_ResourceMapper = new ResourceMapper(FractionCollectorStatusResources.ResourceManager);
        }

        /// <summary>
        /// Internal function for creation of status
        /// </summary>
        /// <param name="configuration"></param>
        /// <returns></returns>
        protected override FractionCollectorStatus CreateStatus(FractionCollectorConfig configuration) {
            return new FractionCollectorStatus(configuration);
        }

        /// <summary>
        /// Internal function for creation of status
        /// </summary>
        /// <param name="configuration"></param>
        /// <param name="defaultData"></param>
        /// <returns></returns>
        protected override FractionCollectorStatus CreateStatus(FractionCollectorConfig configuration,
            FractionCollectorStatus defaultData) {
            // The default data is handed to the status so its values can come from a known
            // baseline, not only from the configuration.
            return new FractionCollectorStatus(configuration, defaultData);
        }
        #endregion constructors

        #region LCStatusBaseBO overrides
        /// <summary>
        /// this method must be overloaded to provide the XML schema data (for dataset, rapport ...)
        /// given by the specific object inherited by LCStatusBO
        /// </summary>
        /// <returns></returns>
        protected override string GetXmlSchemaString() {
            // Must match the status type built by CreateXMLSerializer, otherwise validation and
            // serialization disagree.
            return CurrentXmlSchemaResources.FRACTIONCOLLECTORSTATUS_XSD;
        }

        protected override System.Collections.Generic.List<System.Resources.ResourceManager> GetXmlSchemaResources() {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override System.Resources.ResourceManager GetXmlResourceManager() {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer() {
            // No extra types are registered, so the status may only hold types the serializer
            // finds from FractionCollectorStatus itself.
            return new XmlSerializer(typeof(Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatus));
        }
        #endregion LCStatusBaseBO overrides

        #region LCmodule specific Business Object Implementation
        private ResourceMapper m_ResourceMapper;

        public override string GetResourceString(string resourceName) {
            return m_ResourceMapper.GetString(resourceName);
        }
        #endregion LCmodule specific Business Object Implementation
    }
}
