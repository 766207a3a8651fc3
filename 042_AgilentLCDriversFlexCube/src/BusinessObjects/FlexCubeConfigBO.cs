/*
 * Wraps the FlexCube configuration in the LC configuration business object and gives the base
 * class its schema text, schema resources, XML resource manager, generated serializer and
 * configuration capability. A single resource mapper, created in the constructor, serves resource
 * lookups, report labels and audit trail text. Audit trail text is formatted separately for add,
 * change and delete operations. The class also resolves the unit of an expected trace, addressed
 * by a 1-based number, from the current configuration.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Resources;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Business object for FlexCube driver configuration
    /// </summary>
    public sealed class FlexCubeConfigBO : LCConfigBaseBO<FlexCubeConfig>
    {
        /// <summary>
        /// Localizes property names and values. It is set in the constructor and read by
        /// ResourceMapper, GetResourceString, the report methods and nothing else here, so none of
        /// these may run before construction finishes.
        /// </summary>
        private readonly FlexCubeConfigResourceMapper m_resourceMapper;

        /// <summary>
        /// Delegates to FlexCubeConfig and passes this business object along with the module type,
        /// so the created capability can refer back to it.
        /// </summary>
        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            return FlexCubeConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        /// <summary>
        /// Creates a new instance of this <see cref="FlexCubeConfigBO"/> (default constructor).
        /// </summary>
        internal FlexCubeConfigBO(IServiceProvider serviceprovider)
            : this(serviceprovider, "G4227A")
        {
            // Chains to the two-argument constructor with a fixed module type string, so a caller
            // that gives none gets this default; the mapper is built from the config resource set
            // either way.
            m_resourceMapper = new FlexCubeConfigResourceMapper(FlexCubeConfigResources.ResourceManager);
        }

        /// <summary>
        /// Creates a new instance of this <see cref="FlexCubeConfigBO"/> (creation with default moduleType).
        /// </summary>
        internal FlexCubeConfigBO(IServiceProvider serviceprovider, string moduleType)
            : base(serviceprovider, Services.Service, moduleType)
        {
            // The base receives the shared Services.Service instance together with the caller's
            // module type.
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


        /// <summary>
        /// Returns the prepared serializer for FlexCubeConfig that the base uses to read and write
        /// the configuration XML.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.FlexCubeConfigSerializer.Create();
        }


        /// <summary>
        /// Resource names are resolved through the FlexCube config mapper, not the base class.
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
        /// Gets the audit trail text for changes in the config.
        /// </summary>
        /// <param name="entry">The specific audit trail entry.</param>
        /// <param name="oldMapper">The resource mapper for the old values.</param>
        /// <param name="newMapper">The resource mapper for the new values.</param>
        /// <returns>The audit trail text.</returns>
        protected override string GetConfigAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
        {
            // Each handled operation uses the mapper of the side that holds data: new for Add, old
            // for Deleted, and both for Changed.
            switch (entry.Operation)
            {
                case OperationEnum.Add:

                    string typeName;
                    string valueString;

                    // Only new values exist for an added parameter, so the new mapper supplies
                    // both the localized type name and the value formatted with NewFormatString.
                    newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString,
                        out typeName, out valueString);

                    // Format arguments are type name, value and the new unit, in that order.
                    return string.Format(FlexCubeConfigResources.AuditTrail_AddedConfigParameter, typeName, valueString, entry.NewUnit);

                case OperationEnum.Changed:

                    string newTypeName;
                    string newValueString;
                    // For a change the displayed type name comes only from the new mapper; the old
                    // mapper's type name is fetched but not used.
                    newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString,
                        out newTypeName, out newValueString);

                    string oldTypeName;
                    string oldValueString;
                    oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString,
                        out oldTypeName, out oldValueString);

                    // Argument order is name, old value, new value, old unit, new unit; the
                    // resource string's placeholders must follow this order.
                    return string.Format(FlexCubeConfigResources.AuditTrail_ChangedConfigParameter, newTypeName, oldValueString, newValueString,
                                         entry.OldUnit, entry.NewUnit);

                case OperationEnum.Deleted:

                    string timetableTypeName;
                    string timetableValue;

                    // A deleted parameter has only old data, so the old object, row index, format
                    // string and unit are used.
                    oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString,
                        out timetableTypeName, out timetableValue);


                    return string.Format(FlexCubeConfigResources.AuditTrail_DeletedConfigParameter, timetableTypeName, timetableValue, entry.OldUnit);

            }

            // Operations other than Add, Changed and Deleted fall through to the base class text.
            return base.GetConfigAuditTrailText(entry, oldMapper, newMapper);
        }

        /// <summary>
        /// Creates localized resources related to Audit Trail and Reporting for <see cref="IGenericReportableBO"/> .
        /// </summary>
        public override void GetReportPropertyAttributes(string propertyName,
                                                         object value,
                                                         string formatString,
                                                         out string localizedName,
                                                         out string localizedValue,
                                                         out bool bExcludeFromReport)
        {
            // Passes -1 as the row index instead of a table row. No property is ever excluded from
            // the report.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }

        /// <summary>
        /// Creates localized resources related to Audit Trail and Reporting for <see cref="IGenericReportableBO" /> .
        /// </summary>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            // Only the name is localized here; every property stays in the report.
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }

        /// <summary>
        /// Gets the unit of the expected trace.
        /// </summary>
        /// <returns>Unit of the expected trace</returns>
        public string GetExpectedTraceUnit(int nTraceNumber)
        {
            // Trace numbers are 1-based. With two expected traces, number 2 reads index 1, and
            // number 3 fails this test and throws.
            if (Config.ExpectedTraces.Count >= nTraceNumber)
            {
                return UnitHelper.GetUnitString(Config.ExpectedTraces[nTraceNumber - 1].YAxisUnit);
            }

            // The exception message names the module type and the requested trace number to help
            // locate a configuration without that trace.
            throw new Agilent.DriverBase.DriverLibrary.RCDriverException(String.Format("No expected trace declared for {0}, TraceNumber: {1}", Config.ModuleType, nTraceNumber));
        }
    }
}
