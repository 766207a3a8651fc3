/*
 * Supplies one shared service object from which the driver framework gets every business object
 * for the column compartment cluster: config, status, method, command, device settings,
 * diagnostics and column tags, plus capabilities and the resource managers for localized and XML
 * text. A config business object is created first. Status, device settings and diagnostics objects
 * are then built from it and cast it back to ColumnCompClusterConfigBO, so only config objects
 * made by this service can be passed in. Method and command objects are built from the
 * configuration and cast it to ColumnCompClusterConfig. The capabilities, command and config
 * classes each give their base class the serializer, schema resources and schema string it works
 * with.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using System.Xml.Serialization;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Upgrade;
using GeneratedSerializers;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public static class Services
    {
        /// <summary>
        /// Created once by the static initializer and returned to every caller.
        /// ColumnCompClusterConfigBO passes this same instance to its base constructor, so config
        /// objects and the factory share one service.
        /// </summary>
        private static readonly IBOService m_service = new MyService();
        public static IBOService Service
        {
            get { return m_service; }
        }

        #region Nested type: MyService

        /// <summary>
        /// Implements all the factory interfaces on one object, so a single IBOService reference
        /// can be queried for each kind of business object. The Create members only construct new
        /// objects; the capabilities object is the only state kept.
        /// </summary>
        class MyService :
            IConfigBOService,
            IStatusBOService,
            IMethodBOService,
            ICommandBOService,
            IDeviceSettingsBOService,
            IDiagBOService,
            IGetXmlResourceManagerService,
            IColumnTagsBOService,
            IBOService
        {
            /// <summary>
            /// Built once per service instance with a reference back to this service, and read only
            /// through IBOService.Capabilities.
            /// </summary>
            private readonly ColumnCompClusterCapabilitiesBO m_capabilitiesBO;

            public MyService()
            {
                m_capabilitiesBO = new ColumnCompClusterCapabilitiesBO(this);
            }
            #region IBOService Members

            ICapabilities IBOService.Capabilities
            {
                // The XML, schema and serializer behind this object come from the overrides in
                // ColumnCompClusterCapabilitiesBO below.
                get { return m_capabilitiesBO.DeviceCapabilities; }
            }

            #endregion

            #region IConfigBOService Members
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {
                return new ColumnCompClusterConfigBO(serviceprovider, moduleType);
            }

            /// <summary>
            /// With no module type given, the config object uses the "ColumnCompartmentCluster"
            /// type set by its one-argument constructor.
            /// </summary>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                return new ColumnCompClusterConfigBO(serviceprovider);
            }

            ResourceManager IConfigBOService.ResourceManager
            {
                get { return ColumnCompClusterConfigResources.ResourceManager; }
            }

            #endregion

            #region IStatusBOService Members
            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                // The cast throws InvalidCastException when configBO is some other config business
                // object type, so the argument must come from this service's
                // IConfigBOService.Create.
                return new ColumnCompClusterStatusBO((ColumnCompClusterConfigBO)configBO);
            }

            #endregion

            #region IMethodBOService Members

            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                // Any IConfiguration that is not a ColumnCompClusterConfig fails this cast.
                return new ColumnCompClusterMethodBO((ColumnCompClusterConfig)config);
            }

            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                // A new resolution engine is returned on each call; none is cached.
                return new ColumnCompClusterMethodResolutionEngine();
            }

            ResourceManager IMethodBOService.ResourceManager
            {
                get { return ColumnCompClusterMethodResources.ResourceManager; }
            }

            #endregion

            #region ICommandBOService Members

            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                // Same cast rule as the method object: the configuration must be a
                // ColumnCompClusterConfig.
                return new ColumnCompClusterCommandBO((ColumnCompClusterConfig)config);
            }

            #endregion

            #region IDeviceSettingsBOService Members

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                // Same cast rule as the status object: configBO must be a
                // ColumnCompClusterConfigBO.
                return new ColumnCompClusterDeviceSettingsBO((ColumnCompClusterConfigBO)configBO);
            }

            #endregion

            #region IDiagBOService Members

            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                // Same cast rule as the status and device settings objects.
                return new ColumnCompClusterDiagBO((ColumnCompClusterConfigBO)configBO);
            }

            #endregion

            #region IGetXmlResourceManagerService Members

            ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                // The same XML resource manager that ColumnCompClusterConfigBO returns from
                // GetXmlResourceManager.
                get { return XmlResources.ResourceManager; }
            }


            #endregion

            #region IColumnTagsBOService Members

            ColumnTagsBO IColumnTagsBOService.Create(IColumnCompClusterConfig config)
            {
                // Built from the IColumnCompClusterConfig interface, so unlike the other factories
                // no cast is made here.
                return new ColumnTagsBO(config);              
            }
            #endregion
        }
        #endregion
    }

    #region Capabilities

    /// <summary>
    /// Gives the base capabilities class the pieces it needs for this device: the capabilities XML
    /// text, the current capabilities schema, the schema resource hierarchy and a generated
    /// serializer.
    /// </summary>
    internal class ColumnCompClusterCapabilitiesBO
                : LCDeviceCapabilitiesBO<ColumnCompClusterCapabilities>
    {

        internal ColumnCompClusterCapabilitiesBO(IBOService service)
            : base(service)
        { }

        /// <summary>
        ///   Create the device-specific object.
        /// </summary>
        protected override ColumnCompClusterCapabilities CreateCapabilities(IBOService service)
        { return new ColumnCompClusterCapabilities(service); }

        protected override string GetDeviceCapabilitiesXmlString()
        {
            // The device capabilities come from a fixed XML resource, not from the instrument.
            return XmlResources.CLUSTER_CAPABILITIES_XML;
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            // The schema resource list comes from the shared ResourceHierarchy, as it does for the
            // command and config objects.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetXmlSchemaString()
        {

            return CurrentXmlSchemaResources.COLUMNCOMPCLUSTER_CAPABILITIES_XSD;
        }
        protected override XmlSerializer CreateXMLSerializer()
        {
            // A generated serializer is created here and not cached in this class.
            return ColumnCompClusterCapabilitiesSerializer.Create();
        }

    }
    #endregion Capabilities

    #region Command

    /// <summary>
    /// Command Business object for ColumnCompCluster Instrument Driver's instrument settings.
    /// </summary>
    public class ColumnCompClusterCommandBO : LCCommandBaseBO<ColumnCompClusterConfig>
    {
        public ColumnCompClusterCommandBO(ColumnCompClusterConfig config)
            : base(config)
        { }

        #region Private Methods

        /// <summary>
        /// Command XML is read with a generated serializer matching the commands schema below.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return ColumnCompClusterCommandSerializer.Create();
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        #endregion

        /// <summary>
        /// Maps a deserialized command to its business-object command. A serializer
        /// temperature-control command becomes a ColumnCompClusterCommand_TemperatureControlType
        /// bound to the configuration. Every other command type goes to the base class. The
        /// serializer and business types share a simple name, so the serializer type must be
        /// written with its full namespace.
        /// </summary>
        protected override CommandBaseType CreateCommand(object serCommand,
                                                         ColumnCompClusterConfig configuration)
        {
            var cmd = serCommand as Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCommand_TemperatureControlType;
            if (cmd != null)
                return new ColumnCompClusterCommand_TemperatureControlType(configuration);

            // Reached for null and for each command type not handled above.
            return base.CreateCommand(serCommand, configuration);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.COLUMNCOMPCLUSTER_COMMANDS_XSD;
        }
    }

    #endregion Command

    #region Config

    /// <summary>
    /// Config business object for the cluster. It joins the shared service, the config schema and
    /// serializer, and a resource mapper that gives localized names and values for reports and
    /// audit trails.
    /// </summary>
    public sealed class ColumnCompClusterConfigBO : LCConfigBaseBO<ColumnCompClusterConfig>
    {
        /// <summary>
        /// One mapper per config object, built on the config resource manager. It backs
        /// GetResourceString, both report methods and the ResourceMapper property.
        /// </summary>
        private readonly ColumnCompClusterConfigResourceMapper m_resourceMapper = new ColumnCompClusterConfigResourceMapper(ColumnCompClusterConfigResources.ResourceManager);

        /// <summary>
        /// Default module type for configs created without one.
        /// </summary>
        internal ColumnCompClusterConfigBO(IServiceProvider serviceprovider)
            : this(serviceprovider, "ColumnCompartmentCluster")
        { }

        internal ColumnCompClusterConfigBO(IServiceProvider serviceprovider,
                                           String moduleType)
            : base(serviceprovider, Services.Service, moduleType)
        { }

        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            // Capability creation is delegated to a static factory on ColumnCompClusterConfig,
            // which also receives this config object.
            return ColumnCompClusterConfig.CreateConfigurationCapability(serviceprovider, service, this,
                                                                         moduleType);


        }



        /// <summary>
        /// Deserialize XML configuration to ColumnCompClusterConfig structure.
        /// </summary>
        /// <param name="xml">xml configuration data</param>
        public new void DeserializeCurrentConfig(string xml)
        {
            // Redeclared with new and only forwards to the base implementation.
            base.DeserializeCurrentConfig(xml);
        }
        public override string GetResourceString(string resourceName)
        {
            // Resource strings are looked up through the same mapper used for reports.
            return m_resourceMapper.GetString(resourceName);
        }
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        public override void GetReportPropertyAttributes(string propertyName, object value,
            string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // -1 is passed as the row index. Report properties are never marked for exclusion.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            // The localized name comes from the mapper. No property is excluded from the report.
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;            
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return ColumnCompClusterConfigSerializer.Create();
        }


        /// <summary>
        /// The same schema resource hierarchy as the capabilities and command objects.
        /// </summary>
        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.COLUMNCOMPCLUSTER_CONFIG_XSD;
        }

        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        /// <summary>
        /// Builds one audit trail line per entry. Add entries are described through the new mapper,
        /// Delete entries through the old mapper, and Change entries through both. Other operations
        /// go to the base class.
        /// </summary>
        protected override string GetConfigAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper,
                                                          ResourceMapper newMapper)
        {
            string newName;
            string newValue;
            string oldName;
            string oldValue;

            // Example: a Change entry whose property maps to name N, with old value 40 and new
            // value 45, fills the changed-parameter template with N, 40, 45, then the old unit and
            // the new unit.
            switch (entry.Operation)
            {
                case OperationEnum.Add:
                    // An added parameter has only a new side: new object, row index and format
                    // string.
                    newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString,
                        out newName, out newValue);
                    return
                        string.Format(ColumnCompClusterConfigResources.AuditTrail_AddedConfigParameter,
                            newName, newValue, entry.NewUnit);

                case OperationEnum.Change:
                    newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString,
                        out newName, out newValue);
                    // Old values are rendered through the old mapper, so a value is described with
                    // the resources it was recorded under.
                    oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString,
                        out oldName, out oldValue);

                    return
                        string.Format(
                            ColumnCompClusterConfigResources.AuditTrail_ChangedConfigParameter,
                            newName, oldValue, newValue, entry.OldUnit, entry.NewUnit);
                case OperationEnum.Delete:
                    // A deleted parameter has only an old side.
                    oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString,
                        out oldName, out oldValue);
                    return
                        string.Format(ColumnCompClusterConfigResources.AuditTrail_DeletedConfigParameter, oldName, oldValue,
                                      entry.OldUnit);
                default:
                    return base.GetConfigAuditTrailText(entry, oldMapper, newMapper);
            }

        }
    }
    #endregion Config
}
