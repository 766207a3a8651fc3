using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Resources;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using GeneratedSerializers;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// A concrete class to load and test Configuration xml files for the PumpValveCluster Module. 
    /// 
    /// </summary>
    /// <remarks>
    /// The xml is loaded from a resource.
    /// </remarks>
    public sealed class PumpValveClusterConfigBO : LCConfigBaseBO<PumpValveClusterConfig>
    {
        #region ConfigurationCapability

        /// <summary>
        /// Creates required configuration capability.
        /// 
        /// </summary>
        /// <remarks>
        /// It checks that capabilities are set correctly in the instrument's configuration capabilities XML.
        /// </remarks>
        /// <param name="serviceprovider">
        /// The service provider.
        /// 
        /// </param>
        /// <param name="service">
        /// The instance of the IBOService.
        /// Services static class.
        /// 
        /// </param>
        /// <param name="moduleType">
        /// The type of module (i.e. The family the module a member of).
        /// 
        /// </param>
        /// <returns>
        /// The configuration capability object.
        /// </returns>
        protected override IConfigurationCapability CreateConfigurationCapability(
            System.IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            // The capability is built by the config class and receives this BO so it can reach
            // resources and validation.
            return PumpValveClusterConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        #endregion //ConfigurationCapability

        #region Constructors

        /// <summary>
        /// Constructor
        ///
        /// </summary>
        /// <param name="serviceprovider">Supply the service provider for resource lookups</param>
        internal PumpValveClusterConfigBO(System.IServiceProvider serviceprovider) : this(serviceprovider, "PumpValveCluster")
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="serviceprovider">serviceprovider Supply the service provider for resource lookups</param>
        /// <param name="moduleType">Module Type</param>
        internal PumpValveClusterConfigBO(System.IServiceProvider serviceprovider, string moduleType)
            : base(serviceprovider, Services.Service, "PumpValveCluster")
        {
        }

        #endregion //Constructors

        #region ResourceSupport

        #region Schema resource files

        /// <summary>
        /// Gets the XML schema in string format.
        /// 
        /// </summary>
        /// <remarks>
        /// This is called before validation and examination.
        /// </remarks>
        /// <returns>
        /// The XML schema in string format.
        /// 
        /// </returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PUMPVALVECLUSTERCONFIG_XSD;
        }                

        /// <summary>
        /// Gets the XML schema resources.
        /// 
        /// </summary>
        /// <remarks>
        /// Same As GetXmlSchemaString()
        /// 
        /// Provides XmlSchema data from this unit
        /// This list of resources used when examining and validating the XML schema.
        /// This includes any additional schema files, such as LCConfigFamily.xsd, 
        /// which contains class configurations shared by modules.
        /// 
        /// This is a reference to the resource manager:
        ///     Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.XmlSchemaResources
        /// or could be one of many other globally defined resource managers:
        ///     Agilent.LCDrivers.Pump.BusinessObjects.Resources.XmlSchemaResources
        ///     Agilent.LCDrivers.Pump.Emulation.BusinessObjects.Resources.XmlSchemaResources
        ///     Agilent.LCDrivers.Valve.BusinessObjects.Resources.XmlSchemaResources
        ///     etc...
        /// 
        /// </remarks>
        /// <returns>
        /// The XML schema resources.
        /// 
        /// </returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            List<ResourceManager> lstResources = ResourceHierarchy.GetXmlSchemaResources();
            lstResources.Add(CurrentXmlSchemaResources.ResourceManager);
            return lstResources;
        }
        #endregion //Schema resource files

        #region Xml resource Files

        /// <summary>
        /// Associates the XML resource to the instance, so driver can be instanced for multiple device families.  
        /// 
        /// </summary>
        /// <remarks>
        ///  This is an example of where there can be an issue with the resource files.
        /// If you have more than xml resource file with a name in a project and you
        /// load the wrong file, then you get an error indicating that the version
        /// number doesn't match.
        /// </remarks>
        /// <returns>
        /// The XML resource manager.
        /// </returns>
        protected override System.Resources.ResourceManager GetXmlResourceManager()
        {
            return Agilent.LCDrivers.PumpValveCluster.BusinessObjects.XmlResources.ResourceManager;
        }
        #endregion //Xml resource Files

        #endregion //ResourceSupport
    
        #region XmlSerializer

        /// <summary>
        /// Method that returns a class specific serializer, which is faster to load than when the instance was created
        /// though reflection inside a "new XmlSerializer(...)" constructor.  
        /// 
        /// </summary>
        /// <remarks>
        /// These serializable objects were code generated by the system by using the command:
        /// sgen.exe /a:Agilent.LCDrivers.PumpValveCluster.BusinessObjects.dll /force /namespace:Agilent.LCDrivers.PumpValveCluster.BusinessObjects.GeneratedSerializers
        /// </remarks>
        /// <returns>
        /// The XmlSerializer.
        /// 
        /// </returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return PumpValveClusterConfigSerializer.Create();
        }
        #endregion //XmlSerializer

        #region ResourceMapper

        /// <summary>
        /// A single mapper per config BO is used for report strings, resource lookups and the
        /// new-side audit text.
        /// </summary>
        readonly ResourceMapper m_resourceMapper = new PumpValveClusterConfigResourceMapper(PumpValveClusterConfigResources.ResourceManager);

        /// <summary>
        ///   Gets the resource string for a property / enum / field, etc 
        /// legacy
        /// 
        /// </summary>
        /// <remarks>
        /// This method is required so the base class knows where to find all the strings for its
        /// associated dialog box
        /// </remarks>
        /// <param name="resourceName">
        /// 
        /// Name of the resource to lookup
        /// Resource name to use</param>
        /// <returns>
        /// A resource string for the specified resource.
        /// 
        /// </returns>
        public override string GetResourceString(string resourceName)
        {
            // Lookup of an unknown resource name is left to the mapper.
            return m_resourceMapper.GetString(resourceName);
        }

        #endregion

        #region ResourceMapper and AuditTrail

        ///<summary>
        ///   Gets the type of the resource mapper for this configuration
        ///</summary>
        protected override ResourceMapper ResourceMapper
        {
            // This exposes the same instance used by GetResourceString, so the base class and this
            // class resolve strings the same way.
            get { return m_resourceMapper; }
        }

        /// <summary>
        /// 
        /// Generator for auditTrail text for the pump module
        /// 
        /// </summary>
        /// <remarks>
        /// This method is required to return a string appropriate for this instance based on the audit trail entry passed in
        /// and potentially format the string using the resource string associated with the the property set or cleared.
        /// </remarks>
        /// <param name="entry">Auditing entry</param>
        /// <param name="oldMapper"></param>
        /// <param name="newMapper"></param>
        /// <returns>Text describing the action involved</returns>
        protected override string GetConfigAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
        {
            // The module type entry gets empty text rather than falling through to the base text.
            if (entry.ID == "PumpConfig_ModuleType")
                return string.Empty; // Don't show ModuleType in the audit trail.

            // consider the audit trail entry to determine how to handle the string
            switch (entry.Operation)
            {
                // An added parameter has only a new side, so only newMapper and the New* fields
                // are read.
                case OperationEnum.Add:
                    {
                        string sName; string sValue;
                        // The row index and format string pick which row and how the value is
                        // shown.
                        newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString, out sName, out sValue);
                        // Format arguments are {0} name, {1} value and {2} unit, and the resource
                        // string must use them in that order.
                        return string.Format(PumpValveClusterConfigResources.AuditTrail_AddedConfigParameter, sName, sValue, entry.NewUnit);
                    }

                // The name is taken from the new side. Values and units come from both sides so
                // the text can show the before and after.
                case OperationEnum.Changed:
                    {
                        string newNAME; string newValue;
                        newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString, out newNAME, out newValue);

                        string oldNAME; string oldValue;
                        // The old mapper is used so that old values are rendered with the
                        // resources in force before the change.
                        oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString, out oldNAME, out oldValue);

                        // Argument order is name, old value, new value, old unit, new unit. The
                        // resource placeholders {0} to {4} must match it.
                        return string.Format(PumpValveClusterConfigResources.AuditTrail_ChangedConfigParameter, newNAME, oldValue, newValue, entry.OldUnit, entry.NewUnit);
                    }

                // A deleted parameter has only an old side, so only oldMapper and the Old* fields
                // are read.
                case OperationEnum.Deleted:
                    {
                        string sName; string sValue;
                        oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString, out sName, out sValue);
                        // Format arguments are {0} name, {1} value and {2} old unit.
                        return string.Format(PumpValveClusterConfigResources.AuditTrail_DeletedConfigParameter, sName, sValue, entry.OldUnit);
                    }
            }

            // Operations other than Add, Set and Delete get the base class text.
            return base.GetConfigAuditTrailText(entry, oldMapper, newMapper);
        }
        #endregion //ResourceMapper and AuditTrail


        #region Report

        /// <summary>
        ///  Report support
        /// </summary>
        /// <param name="propertyName">Internal unlocalized property name</param>
        /// <param name="value">Value of the property</param>
        /// <param name="formatString">Format string for this property (can be null, or string.Empty), the default value is null</param>
        /// <param name="localizedName">Localized name for display in drop down list</param>
        /// <param name="localizedValue">Localized value for display in drop down list</param>
        /// <param name="bExcludeFromReport">if set to <c>true</c> [b exclude from report].</param>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // A row index of -1 means there is no table row, so the property is formatted as a
            // single value.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);

            // For this summary, the mapped name is replaced by the solvent-type label when any of
            // the three solvent-definition levels is supported.
            if (propertyName == "SolventConfigs_CompressibilitySummary")
            {
                // will apply to all solvent types
                if ((Config.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Standard) ||
                    (Config.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric) ||
                    (Config.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended))
                {
                    localizedName = PumpValveClusterConfigResources.String_SolventType;
                }
            }

            // No property is ever excluded from the report here.
            bExcludeFromReport = false;
        }

        /// <summary>
        /// Get report name from resources
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="localizedName"></param>
        /// <param name="bExcludeFromReport"></param>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            // Only the name is mapped. As above, nothing is excluded.
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }


        #endregion
    }
}
