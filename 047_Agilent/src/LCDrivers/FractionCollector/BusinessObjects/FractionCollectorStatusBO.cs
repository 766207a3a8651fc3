using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// This class provides common implementation for the Status businessobject.
    /// </summary>
    public class FractionCollectorStatusBO : LCStatusBaseBO<FractionCollectorStatus, FractionCollectorConfigBO, FractionCollectorConfig>
    {
        /// <summary>
        /// Set once in the constructor and only read afterwards; every display text this object
        /// hands out goes through this mapper.
        /// </summary>
        private ResourceMapper m_ResourceMapper;

        /// <summary>
        /// Constructor for base status business object.
        /// </summary>
        /// <param name="fractionCollectorConfigBO">Configuration business object.</param>
        public FractionCollectorStatusBO(FractionCollectorConfigBO fractionCollectorConfigBO)
            : base(fractionCollectorConfigBO)
        {
            // Note: Resource mapper has to be here due to lacking rule of calling InitializeInfrastructure() in non constructor
            m_ResourceMapper = new ResourceMapper(Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources.FractionCollectorStatusResources.ResourceManager);
        }

        /// <summary>
        /// Creates the a new status serializer object.
        /// </summary>
        /// <param name="configuration">generated configuration sereializer object</param>
        /// <returns>generated status sereializer object</returns>
        protected override FractionCollectorStatus CreateStatus(FractionCollectorConfig configuration)
        {
            // Used when no default data exists yet; the overload below takes the defaults built
            // during infrastructure initialization.
            return new FractionCollectorStatus(configuration);
        }

        /// <summary>
        /// Creates the a new status serializer object.
        /// </summary>
        /// <param name="configuration">generated configuration sereializer object</param>
        /// <param name="defaultData">generated status serializer object during initialize-infrastructure</param>
        /// <returns>generated status sereializer object</returns>
        protected override FractionCollectorStatus CreateStatus(FractionCollectorConfig configuration, FractionCollectorStatus defaultData)
        {
            // The status is built from both the configuration and the default status data, so it
            // starts from those defaults.
            return new FractionCollectorStatus(configuration, defaultData);
        }

        /// <summary>
        /// Retrieves xml schema resource.
        /// </summary>
        /// <returns>xml schema resource</returns>
        protected override string GetXmlSchemaString()
        {
            // The schema string and the serializer below must describe the same type,
            // FractionCollectorStatus, or status XML produced by one will not validate against the
            // other.
            return CurrentXmlSchemaResources.FRACTIONCOLLECTORSTATUS_XSD;
        }

        /// <summary>
        /// This method gets resource manager for xml schema resources
        /// </summary>
        /// <returns>list of resoucemaanager objects containing xml schema resources</returns>
        protected override System.Collections.Generic.List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            // Schema resources come from the shared hierarchy, while the single schema string
            // above comes from this driver's current resources.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Retrieves resource manager.
        /// </summary>
        /// <returns>resource manager for driver package</returns>
        protected override System.Resources.ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// Retrieves xml serializer for configuration.
        /// </summary>
        /// <returns>configuration serializer</returns>
        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
        {
            // A new serializer is created on each call; nothing here caches it.
            return new System.Xml.Serialization.XmlSerializer(typeof(FractionCollectorStatus));
        }

        /// <summary>
        /// Returns resource string given the resource name, using this driver's resource manager.
        /// Should be called from this driver's plug-in only
        /// Invokes DriverBase ResourceMapper to obtain resource string
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns>String of resource requested</returns>
        public override string GetResourceString(string resourceName)
        {
            // Lookups always use this driver's status resources, so names from another driver's
            // resource set are looked up here and not in their own.
            return m_ResourceMapper.GetString(resourceName);
        }
    } // class
} // namespace
