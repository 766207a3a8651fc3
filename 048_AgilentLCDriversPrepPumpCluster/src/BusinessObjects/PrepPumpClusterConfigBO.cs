/*
 * Configuration business object for the prep pump cluster. It gives the base class the config XSD,
 * schema resources, XML resource manager and generated serializer it needs to read and validate
 * configuration. One resource mapper built from the config resources serves resource string
 * lookups, the base's ResourceMapper property and report names and values. Audit trail text is
 * built per entry from an old and a new mapper, according to whether a parameter was added,
 * changed or removed.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;
using System;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public sealed class PrepPumpClusterConfigBO : LCConfigBaseBO<PrepPumpClusterConfig>, IGenericLCConfigBO
    {

        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            // Building the capability is handed to a static factory on the configuration type,
            // with this object passed in alongside the service and module type.
            return PrepPumpClusterConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }
        /// <summary>
        /// Created once per instance from PrepPumpClusterConfigResources and never replaced, so
        /// every lookup in this class goes through the same mapper.
        /// </summary>
        readonly ResourceMapper m_resourceMapper = new PrepPumpClusterConfigResourceMapper(PrepPumpClusterConfigResources.ResourceManager);
        /// <summary>
        /// Supplies "PrepPumpCluster" as the module type and defers to the two-argument
        /// constructor.
        /// </summary>
        internal PrepPumpClusterConfigBO(IServiceProvider serviceprovider) : this(serviceprovider, "PrepPumpCluster")
        {
        }

        /// <summary>
        /// The base receives the shared Services.Service instance and the fixed module type
        /// "PrepPumpCluster".
        /// </summary>
        internal PrepPumpClusterConfigBO(IServiceProvider serviceprovider, string moduleType)
            : base(serviceprovider, Services.Service,"PrepPumpCluster")
        {
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PREPPUMPCLUSTERCONFIG_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            List<ResourceManager> managers = ResourceHierarchy.GetXmlSchemaResources();
            managers.Add(CurrentXmlSchemaResources.ResourceManager);
            return managers;
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return (XmlResources.ResourceManager);
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.PrepPumpClusterConfigSerializer.Create();
        }

        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }
        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper;}
        }
        #region IGenericReportableBO Members

        protected override string GetConfigAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
        {
            // The module-type entry yields an empty string, so it adds no audit text.
            if(entry.ID == "PumpConfig_ModuleType")
            {
                return "";
            }
            string localizedName, localizedValue, localizedOldName, localizedOldValue, localizedNewName, localizedNewValue;

            // Add reads only the new mapper and new values, and Remove reads only the old ones.
            // Change reads both and formats, in order, the new name, old value, new value, old
            // unit and new unit. For example, a flow change formats as name, old value, new value,
            // old unit, new unit. Any other operation falls back to the base class.
            switch (entry.Operation)
            {
                case OperationEnum.Add:
                    newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString, out localizedName, out localizedValue);
                    return string.Format(PrepPumpClusterConfigResources.AuditTrail_AddedConfigParameter, localizedName, localizedValue, entry.NewUnit);
                case OperationEnum.Change:
                    newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString, out localizedNewName, out localizedNewValue);
                    oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString, out localizedOldName, out localizedOldValue);
                    return string.Format(PrepPumpClusterConfigResources.AuditTrail_ChangedConfigParameter, localizedNewName, localizedOldValue, localizedNewValue, 
                                                       entry.OldUnit, entry.NewUnit);
                case OperationEnum.Remove:
                    oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString, out localizedOldName, out localizedOldValue);
                    return string.Format(PrepPumpClusterConfigResources.AuditTrail_DeletedConfigParameter, localizedOldName, localizedOldValue, entry.OldUnit);
                default:
                    return base.GetConfigAuditTrailText(entry, oldMapper, newMapper); 
            }
        }

        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // Passes row index -1, as report properties here are looked up without a row. Every
            // property is reported, because the exclude flag is always false.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }
       
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            // Only the localized name is looked up, and the property is never excluded from the
            // report.
            localizedName = m_resourceMapper.GetPropertyName(propertyName);

            bExcludeFromReport = false;
        }

        #endregion //IGeneriportableBO Members
    }
}
