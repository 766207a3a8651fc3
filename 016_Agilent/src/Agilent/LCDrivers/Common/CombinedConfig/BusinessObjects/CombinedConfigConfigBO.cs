/*
 * Holds one module's combined configuration and converts it between XML text and objects.
 * CombinedConfigConfigBO owns a single CombinedConfig instance. Its constructor fills that
 * instance from a built-in default XML chosen by module type, and the instance is later refilled
 * or written out through the base class's Deserialize and Serialize. CombinedConfig holds module
 * identity strings, a connection-info object and a list of SubModuleConfigType entries, each with
 * a device ID and raw XML text. Both business objects copy themselves from a peer of the same
 * type, from a Serializer object, and back to one, so XML passes through a Serializer object on
 * its way to or from the business object.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverLibrary;
using System.IO;
using System.Collections.Generic;
using System.Resources;
using Agilent.LCDrivers.Common.CombinedConfig;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Common.CombinedConfig.BusinessObjects
{
	/// <summary>
	/// Ties the XML schema, resources and serializer for CombinedConfig to the generic driver base,
	/// and keeps a module type string beside the configuration.
	/// </summary>
	public class CombinedConfigConfigBO : DriverBaseBO <CombinedConfig>
	{
        #region Xml Serialization/Deserialization methods

        /// <summary>
        /// Refills the existing m_Config from Xml, then copies ModuleType out of the loaded
        /// content, so the ModuleType property follows the last XML rather than the constructor
        /// argument.
        /// </summary>
        public void DeserializeCurrentConfig(string Xml)
        {
            Deserialize(m_Config, Xml);
            // This must run after Deserialize: m_Config is passed by reference value and never
            // replaced, so the new type can only come from content loaded into that same instance.
            m_ModuleType = m_Config.ModuleType;
        }

        /// <summary>
        /// Writes the current state of m_Config, including any edits made through the Config
        /// property since the last load.
        /// </summary>
        public string SerializeCurrentConfig()
        {
            return Serialize(m_Config);
        }
        #endregion   // Xml Serialization/Deserialization methods

        /// <summary>
        /// Can differ from Config.ModuleType: after construction it holds the constructor argument,
        /// and only DeserializeCurrentConfig syncs it from the loaded data.
        /// </summary>
        public string ModuleType
        {
            get { return m_ModuleType; }
        }

        /// <summary>
        /// Returns the live instance, so callers see later deserializations and their own edits end
        /// up in SerializeCurrentConfig.
        /// </summary>
        public CombinedConfig Config
        {
            get { return m_Config; }
        }

        /// <summary>
        /// Parameterless constructor, to initialize with a default value of G4290A
        /// </summary>
        public CombinedConfigConfigBO() : this("G4290A")
        {
        }

        /// <summary>
        /// Use this constructor to choose the module type whose default configuration is loaded
        /// </summary>
        /// <param name="moduleType"></param>
        public CombinedConfigConfigBO(string moduleType)
        {
            // Set before the lookup so the exception below can name the requested type; the
            // constructor never overwrites it from the default XML.
            m_ModuleType = moduleType;

            string DefaultXml = string.Empty;

            // Matching is exact and case-sensitive: "G4290A" selects a resource, but "g4290a",
            // "G4291A" or null match no case, leave DefaultXml empty and make the check below
            // throw.
            switch (m_ModuleType)
            {
                case "G4286A": DefaultXml = XmlResources.G4286_config_default_XML; break;
                case "G4287A": DefaultXml = XmlResources.G4287_config_default_XML; break;
                case "G4288A": DefaultXml = XmlResources.G4288_config_default_XML; break;
                case "G4289A": DefaultXml = XmlResources.G4289_config_default_XML; break;
                case "G4290A": DefaultXml = XmlResources.G4290_config_default_XML; break;

                case "G4286B": DefaultXml = XmlResources.G4286B_config_default_XML; break;
                case "G4287B": DefaultXml = XmlResources.G4287B_config_default_XML; break;
                case "G4288B": DefaultXml = XmlResources.G4288B_config_default_XML; break;
                case "G4289B": DefaultXml = XmlResources.G4289B_config_default_XML; break;
                case "G4290B": DefaultXml = XmlResources.G4290B_config_default_XML; break;
                case "G4291B": DefaultXml = XmlResources.G4291B_config_default_XML; break;
                case "G4292B": DefaultXml = XmlResources.G4292B_config_default_XML; break;
                case "G4293B": DefaultXml = XmlResources.G4293B_config_default_XML; break;

                case "G4288C": DefaultXml = XmlResources.G4288C_config_default_XML; break;
                case "G4289C": DefaultXml = XmlResources.G4289C_config_default_XML; break;
                case "G4290C": DefaultXml = XmlResources.G4290C_config_default_XML; break;
                case "G4293C": DefaultXml = XmlResources.G4293C_config_default_XML; break;
                case "G4294B": DefaultXml = XmlResources.G4294B_config_default_XML; break;
            }

            // Also throws when a matching resource string is itself empty, so no caller gets a
            // half-initialized object.
            if (string.IsNullOrEmpty(DefaultXml))
            {
                throw new RCDriverException(string.Format("No default configuration found for module {0}.", m_ModuleType), null);
            }

            // Loads the default into the field-initialized m_Config; field initializers run before
            // this body, and chaining from the parameterless constructor runs them only once.
            Deserialize(m_Config, DefaultXml);
        }

        /// <summary>
        /// Gets the XML schema
        /// </summary>
        /// <returns></returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.COMBINEDCONFIG_XSD;
        }

        /// <summary>
        /// Gets the xml schema resources
        /// </summary>
        /// <returns></returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Supplies the resource managers the base class consults for schema lookup.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Create the XML serializer
        /// </summary>
        /// <returns></returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            // Uses the serializer built for CombinedConfig instead of constructing one by
            // reflection at run time.
            return GeneratedSerializers.CombinedConfigSerializer.Create();
        }

        /// <summary>
        /// Our local instance of the module configuration.
        /// </summary>
        string m_ModuleType = string.Empty;
        /// <summary>
        /// Created once and never reassigned; every load fills this object in place.
        /// </summary>
        CombinedConfig m_Config = new CombinedConfig();
    }

    /// <summary>
    /// Business Object class for configuration between GUI and Driver
    /// </summary>
    public sealed class CombinedConfig : BusinessObject, ICombinedConfig
    {
        public CombinedConfig()
        {
            // Field initializers have already created both nested objects, so registering them
            // here is done on non-null instances before any copy or serialize call.
            RegisterNestedObjectList(subModuleConfigsField);
            RegisterNestedObject(connectionInfoField);
        }

        #region " Properties "

        private string displayNameField;

        private string serialNumberField;

        private string moduleTypeField;

        private string moduleDisplayTypeField;

        private string firmwareRevisionField;

        /// <summary>
        /// Wraps an inner BindingList; the public property exposes the mutable inner list and the
        /// interface exposes this wrapper.
        /// </summary>
        private BindingListWithReadOnlyInterface<SubModuleConfigType, ISubModuleConfig> subModuleConfigsField = new BindingListWithReadOnlyInterface<SubModuleConfigType, ISubModuleConfig>();

        private AutoConfigConnectionInfo connectionInfoField = new AutoConfigConnectionInfo();

        /// <summary>
        /// Adding or removing items here changes the same data that the read-only interface view
        /// shows.
        /// </summary>
        public System.ComponentModel.BindingList<SubModuleConfigType> SubModuleConfigs
        {
            get { return subModuleConfigsField.InnerList; }
        }

        /// <summary>
        /// Same collection, exposed through the read-only interface.
        /// </summary>
        IReadOnlyBindingList<ISubModuleConfig> ICombinedConfig.SubModuleConfigs
        {
            get { return subModuleConfigsField; }
        }

        public string FirmwareRevision
        {
            get
            {
                return this.firmwareRevisionField;
            }
            set
            {
                // Raises OnPropertyChanged only when the text differs by ordinary string
                // comparison. Assigning the same value, which copies often do, sends no event, but
                // null to "" counts as a change. The other string setters in this document follow
                // the same rule.
                if (value != this.firmwareRevisionField)
                {
                    this.firmwareRevisionField = value;
                    this.OnPropertyChanged("FirmwareRevision");
                }
            }
        }

        public string DisplayName
        {
            get
            {
                return this.displayNameField;
            }
            set
            {
                if (value != this.displayNameField)
                {
                    this.displayNameField = value;
                    this.OnPropertyChanged("DisplayName");
                }
            }
        }

        public string SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                if (value != this.serialNumberField)
                {
                    this.serialNumberField = value;
                    this.OnPropertyChanged("SerialNumber");
                }
            }
        }

        public string ModuleType
        {
            get
            {
                return this.moduleTypeField;
            }
            set
            {
                if (value != this.moduleTypeField)
                {
                    this.moduleTypeField = value;
                    this.OnPropertyChanged("ModuleType");
                }
            }
        }

        public string ModuleDisplayType
        {
            get
            {
                return this.moduleDisplayTypeField;
            }
            set
            {
                if (value != this.moduleDisplayTypeField)
                {
                    this.moduleDisplayTypeField = value;
                    this.OnPropertyChanged("ModuleDisplayType");
                }
            }
        }

        public AutoConfigConnectionInfo ConnectionInfo
        {
            get { return this.connectionInfoField; }
        }

        /// <summary>
        /// Returns the same object as the public ConnectionInfo, typed by its interface.
        /// </summary>
        IAutoConfigConnectionInfo ICombinedConfig.ConnectionInfo
        {
            get { return this.connectionInfoField; }
        }
        #endregion

        #region " Business object overrides "

        /// <summary>
        /// Gives the base class the plain type that XML is read into and written from.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.CombinedConfig();

        }
        #endregion

        #region " OnCopyFrom "

        /// <summary>
        /// Factory used by ListHelper to create new list entries; it ignores type and index, so
        /// every created entry is a fresh, empty SubModuleConfigType.
        /// </summary>
        private SubModuleConfigType CreateSubModuleConfig(Type type, int index)
        {
            return new SubModuleConfigType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException if src is any other business object type.
            CombinedConfig other = (CombinedConfig)src;
            // Syncs the existing list in place rather than replacing it, using
            // CreateSubModuleConfig when new entries are needed.
            ListHelper.CopyFrom(this.SubModuleConfigs, other.SubModuleConfigs, CreateSubModuleConfig);
            // Copies into the existing connection object, which has no setter and is the one
            // registered in the constructor.
            this.ConnectionInfo.CopyFrom(other.ConnectionInfo);
            // Goes through the setters, so change events fire only for fields whose values differ.
            this.FirmwareRevision = other.FirmwareRevision;
            this.DisplayName = other.DisplayName;
            this.SerialNumber = other.SerialNumber;
            this.ModuleType = other.ModuleType;
            this.ModuleDisplayType = other.ModuleDisplayType;
        }
        #endregion

        #region " OnCopyFromSerializer "

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.CombinedConfig other = (Serializer.CombinedConfig)serObj;
            ListHelper.CopyFromSerializer(this.SubModuleConfigs, other.SubModuleConfigs, CreateSubModuleConfig);
            // Fills the existing ConnectionInfo instead of assigning a new one, keeping the
            // registered instance.
            FromSerObject(this.ConnectionInfo, other.ConnectionInfo);
            this.FirmwareRevision = FromSerString(other.FirmwareRevision);
            this.DisplayName = FromSerString(other.DisplayName);
            this.SerialNumber = FromSerString(other.SerialNumber);
            this.ModuleType = FromSerString(other.ModuleType);
            this.ModuleDisplayType = FromSerString(other.ModuleDisplayType);
        }
        #endregion

        #region " OnCopyToSerializer "

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.CombinedConfig other = (Serializer.CombinedConfig)serObj;
            // Builds a new Serializer list from the business list each time rather than updating
            // the old one.
            other.SubModuleConfigs = ListHelper.CopyToSerializer<SubModuleConfigType, Serializer.SubModuleConfigType>(this.SubModuleConfigs, true);
            // Converts the connection info into the shared LC base serializer type expected by the
            // Serializer class.
            other.ConnectionInfo = ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType>(this.ConnectionInfo, true);
            other.FirmwareRevision = ToSerString(this.FirmwareRevision);
            other.DisplayName = ToSerString(this.DisplayName);
            other.SerialNumber = ToSerString(this.SerialNumber);
            other.ModuleType = ToSerString(this.ModuleType);
            other.ModuleDisplayType = ToSerString(this.ModuleDisplayType);
        }
        #endregion
    }

    /// <summary>
    /// Business Object class for configuration between GUI and Driver
    /// </summary>
    public sealed class SubModuleConfigType : BusinessObject, ISubModuleConfig
    {
        private string deviceIDField;

        /// <summary>
        /// Stored as unparsed text; nothing here checks that it is well-formed XML.
        /// </summary>
        private string configXmlField;

        public string DeviceID
        {
            get
            {
                return this.deviceIDField;
            }
            set
            {
                if ((this.deviceIDField != value))
                {
                    this.deviceIDField = value;
                    // The name string must match the property name so bound views refresh the
                    // right field.
                    this.OnPropertyChanged("DeviceID");
                }
            }
        }

        public string ConfigXml
        {
            get
            {
                return this.configXmlField;
            }
            set
            {
                if ((this.configXmlField != value))
                {
                    this.configXmlField = value;
                    this.OnPropertyChanged("ConfigXml");
                }
            }
        }

        #region " Business object overrides "

        protected override object CreateSerializerObject()
        {
            // The plain counterpart used when a sub-module entry is read from or written to XML.
            return new Serializer.SubModuleConfigType();

        }
        #endregion

        #region " OnCopyFrom "

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException if src is not a SubModuleConfigType.
            SubModuleConfigType other = (SubModuleConfigType)src;
            this.DeviceID = other.DeviceID;
            this.ConfigXml = other.ConfigXml;
        }
        #endregion

        #region " OnCopyFromSerializer "

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.SubModuleConfigType other = (Serializer.SubModuleConfigType)serObj;
            // Assigns through the setters, so loading unchanged values raises no events.
            this.DeviceID = FromSerString(other.DeviceID);
            this.ConfigXml = FromSerString(other.ConfigXml);
        }
        #endregion

        #region " OnCopyToSerializer "

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.SubModuleConfigType other = (Serializer.SubModuleConfigType)serObj;
            other.DeviceID = ToSerString(this.DeviceID);
            // ConfigXml is handed on as a string, so the nested XML travels as text inside the
            // outer document.
            other.ConfigXml = ToSerString(this.ConfigXml);
        }
        #endregion
    }
}
