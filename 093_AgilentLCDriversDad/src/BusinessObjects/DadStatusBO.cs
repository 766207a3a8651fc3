namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.Resources;
    using System.Xml.Serialization;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
    using Resources;

    /// <summary>
    /// DadStatusBO reflects the Data Access Object interface of this driver for all status
    /// objects. It is composed of status parts. It also provides methods to get the
    /// status data and to map the native status to its canonical representation.
    /// Derived from BusinessObject.
    /// </summary>
    public class DadStatusBO : LCStatusBaseBO<DadStatus, DadConfigBO, DadConfig>
    {
        #region constructors

        /// <summary>
        /// Constructor that associates this status object to config information. 
        /// </summary>
        /// <param name="dadConfigBO">Reference to the associated config business object.</param>
        public DadStatusBO(DadConfigBO dadConfigBO)
            : base(dadConfigBO)
        {
            // The mapper is set in the constructor and is read-only afterwards, so
            // GetResourceString never sees a null mapper after construction.
            m_ResourceMapper = new ResourceMapper(DadStatusResources.ResourceManager);
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Create the Status object initialized with actual configuration.
        /// </summary>
        /// <param name="configuration">DadConfig that is needed to initialize the Status object.</param>
        protected override DadStatus CreateStatus(DadConfig configuration)
        {
            return new DadStatus(configuration);
        }

        /// <summary>
        /// Create the Status object initialized with captured status.
        /// </summary>
        /// <param name="configuration">DadConfig that is needed to initialize the Status object.</param>
        /// <param name="defaultData">DadStatus that provides the captured status.</param>
        protected override DadStatus CreateStatus(DadConfig configuration, DadStatus defaultData)
        {
            // This overload starts from the last captured status. The overload above starts from
            // the configuration alone.
            return new DadStatus(configuration, defaultData);
        }

        /// <summary>
        /// This method returns the class XML Schema Resource part.
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.DADSTATUS_XSD;
        }

        /// <summary>
        /// This method returns a list of all ResourceManager instances needed to validate the XML.
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// This method gets the static resourcemanager for this class.
        /// </summary>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// This method helps out derived classes to register serializer objects
        /// starting from the base class XmlSerializer objects.
        /// </summary>
        /// <returns>XmlSerializer object corresponding to the Class object</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.DadStatusSerializer.Create();
        }

        /// <summary>
        /// Return the corresponding string for a given resource name.
        /// Overrides DriverBaseBO.BusinessObject.
        /// </summary>
        /// <param name="resourceName">Name of the resource</param>
        /// <returns>localized string that corresponds to the given resource name</returns>
        public override string GetResourceString(string resourceName)
        {
            // The lookup uses the status resource table only; config names resolve through the
            // config business object.
            return m_ResourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// The resource mapper that should be used by the NGS configuration framework.
        /// </summary>
        private readonly ResourceMapper m_ResourceMapper;

        #endregion
    }
}
