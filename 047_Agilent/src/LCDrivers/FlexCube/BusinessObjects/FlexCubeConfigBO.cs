/*
 * Wraps a FlexCubeConfig for the configuration business-object layer. It supplies the config XML
 * schema, the generated serializer and the resource managers. It creates the configuration
 * capability that builds FlexCubeConfig instances. Through a FlexCubeConfigResourceMapper over
 * FlexCubeConfigResources, it turns audit-trail entries and report properties into localized text,
 * and it looks up the unit of an expected trace by its number.
 */
using System;
using System.Resources;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;

using Services = Agilent.LCDrivers.FlexCube.BusinessObjects.Services;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    public sealed class FlexCubeConfigBO : LCConfigBaseBO<FlexCubeConfig>, IGenericLCConfigBO
    {
        private readonly FlexCubeConfigResourceMapper m_resourceMapper;

        /// <summary>
        /// Passes this BO as the ITemporaryConfigBOAccess the capability works with.
        /// </summary>
        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            return FlexCubeConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        /// <summary>
        /// Chains to the two-argument constructor with a fixed module-type string.
        /// </summary>
        internal FlexCubeConfigBO(IServiceProvider serviceprovider)
            : this(serviceprovider, "G4227A")
        {
            m_resourceMapper = new FlexCubeConfigResourceMapper(FlexCubeConfigResources.ResourceManager);
        }

        internal FlexCubeConfigBO(IServiceProvider serviceprovider, string moduleType)
            : base(serviceprovider, Services.Service, moduleType)
        {
            m_resourceMapper = new FlexCubeConfigResourceMapper(FlexCubeConfigResources.ResourceManager);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FlexCubeCONFIG_XSD;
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
            return GeneratedSerializers.FlexCubeConfigSerializer.Create();
        }
        #region IGenericLCConfigBO members
        /// <summary>
        /// Resource lookups and the mapper used by the base class both go through the single mapper
        /// created in the constructor.
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }
        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        /// <summary>
        /// Added entries are named and valued with the new mapper and unit, and Deleted entries
        /// with the old ones. Changed entries take the name and new value from the new mapper and
        /// the old value from the old mapper, formatted as name, old value, new value, old unit,
        /// new unit. Any other operation is left to the base class.
        /// </summary>
        protected override string GetConfigAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
        {
            switch (entry.Operation)
            {
                case OperationEnum.Added:
                    string addedName, addedValue;
                    newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString, out addedName, out addedValue);
                    return String.Format(FlexCubeConfigResources.AuditTrail_AddedConfigParameter, addedName, addedValue, entry.NewUnit);
                case OperationEnum.Changed:
                    string newName, newValue;
                    newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString, out newName, out newValue);
                    string oldName, oldValue;
                    oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString, out oldName, out oldValue);
                    return String.Format(FlexCubeConfigResources.AuditTrail_ChangedConfigParameter, newName, oldValue, newValue, entry.OldUnit, entry.NewUnit);
                case OperationEnum.Deleted:
                    string deletedName, deletedValue;
                    oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString, out deletedName, out deletedValue);
                    return String.Format(FlexCubeConfigResources.AuditTrail_DeletedConfigParameter, deletedName, deletedValue, entry.OldUnit);
                default:
                    return base.GetConfigAuditTrailText(entry, oldMapper, newMapper);
            }
        }

        #endregion

        #region IGenericReportableBO members

        /// <summary>
        /// Passes -1 as the row index. No property is ever excluded from the report.
        /// </summary>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString,
            out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName,
            out bool bExcludeFromReport)
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }

        #endregion

        #region custom code

        /// <summary>
        /// nTraceNumber is 1-based. With three expected traces, trace 2 reads index 1 and returns
        /// the string for its YAxisUnit, while trace 4 fails the count check and throws an
        /// RCDriverException naming the module type and the number.
        /// </summary>
        public string GetExpectedTraceUnit(int nTraceNumber)
        {
            if (Config.ExpectedTraces.Count >= nTraceNumber)
            {
                return UnitHelper.GetUnitString(Config.ExpectedTraces[nTraceNumber - 1].YAxisUnit);
            }
            else
            {
                throw new RCDriverException(String.Format("No expected trace declared for {0}, TraceNumber: {1}",Config.ModuleType, nTraceNumber));
            }
        }
        #endregion
    }
}
