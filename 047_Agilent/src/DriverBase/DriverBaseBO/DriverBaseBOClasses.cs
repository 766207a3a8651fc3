using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Reflection;

using Agilent.DriverBase.DriverLibrary;

using CommandBaseTypeSer = Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType;



namespace Agilent.DriverBase.DriverBaseBO
{
    public abstract class DriverBaseBO<TBORoot> where TBORoot : BusinessObject, IBusinessObject
    {
        private class XmlTypeSettings
        {
            /// <summary>
            /// Built once per concrete driver type and shared by all its instances; the schema and
            /// serializer are reused for every read and write.
            /// </summary>
            public XmlTypeSettings(XmlSchemaSet schema, XmlSerializer serializer, bool validateXML)
            {
                m_XmlSchema = schema;
                m_XmlSchemaVersion = XmlUtil.GetSchemaVersion(m_XmlSchema);
                m_WriterSettings = new XmlWriterSettings();
                m_WriterSettings.Encoding = UTF8Encoding.UTF8;
                // CloseOutput means disposing the writer also closes the target stream passed to
                // Serialize.
                m_WriterSettings.CloseOutput = true;
                m_WriterSettings.OmitXmlDeclaration = true;

                m_ReaderSettings = new XmlReaderSettings();
                m_ReaderSettings.ValidationType = validateXML ? ValidationType.Schema : ValidationType.None;
                m_ReaderSettings.Schemas = m_XmlSchema;

                m_XmlSerializer = serializer;
            }

            /// <summary>
            /// Stamps the schema version onto the object to be written; the "schemaVersion"
            /// property lookup is cached after the first call, so all objects written by this type
            /// are assumed to share one runtime type.
            /// </summary>
            public void SetSchemaVersion(object data)
            {
                if (!m_SchemaVersionPropertyInfoInitialized)
                {
                    m_SchemaVersionPropertyInfo = data.GetType().GetProperty(SchemaPropertyName);
                    m_SchemaVersionPropertyInfoInitialized = true;
                }

                if (m_SchemaVersionPropertyInfo != null)
                {
                    m_SchemaVersionPropertyInfo.SetValue(data, m_XmlSchemaVersion, null);
                }
            }

            private const string SchemaPropertyName = "schemaVersion";

            PropertyInfo m_SchemaVersionPropertyInfo;
            bool m_SchemaVersionPropertyInfoInitialized;

            public XmlReaderSettings ReaderSettings
            {
                get
                {
                    return m_ReaderSettings;
                }
            }

            public XmlWriterSettings WriterSettings
            {
                get
                {
                    return m_WriterSettings;
                }
            }

            public XmlSerializer Serializer
            {
                get
                {
                    return m_XmlSerializer;
                }
            }



            XmlSchemaSet m_XmlSchema;
            string m_XmlSchemaVersion;
            XmlWriterSettings m_WriterSettings;
            XmlReaderSettings m_ReaderSettings;
            XmlSerializer m_XmlSerializer;
        }


        public DriverBaseBO()
        {
            StaticAppLogger.Init();

            // Called from the base constructor, so the overridden schema and serializer factories
            // run before the subclass constructor body and must not depend on subclass fields.
            InitializeXmlHandling();
         
        }
        protected abstract List<ResourceManager> GetXmlSchemaResources();
        protected abstract string GetXmlSchemaString();
        protected abstract XmlSerializer CreateXMLSerializer();

        /// <summary>
        /// Keyed by the concrete subclass type; this is a static Dictionary with no locking, so
        /// concurrent first construction of drivers is not synchronized.
        /// </summary>
        static Dictionary<Type, XmlTypeSettings> m_xmlTypeDict = new Dictionary<Type, XmlTypeSettings>();
        XmlTypeSettings m_XmlTypeSettings;

        void InitializeXmlHandling()
        {
            if (!m_xmlTypeDict.TryGetValue(GetType(), out m_XmlTypeSettings))
            {
                m_XmlTypeSettings = new XmlTypeSettings(GetXmlSchema(), CreateXMLSerializer(), ValidateSchema());
                m_xmlTypeDict[GetType()] = m_XmlTypeSettings;
            }
        }

        protected virtual XmlSchemaSet GetXmlSchema()
        {
            return XmlUtil.GetSchemaSet(GetXmlSchemaResources(), GetXmlSchemaString());
        }

        /// <summary>
        /// Override to false to read XML without schema validation; evaluated once per type because
        /// the result is cached with the settings.
        /// </summary>
        protected virtual bool ValidateSchema()
        {
            return true;
        }

        protected object InternalDeserialize(Stream stream)
        {
            using (XmlReader xmlReader = XmlReader.Create(stream, m_XmlTypeSettings.ReaderSettings))
            {
                return m_XmlTypeSettings.Serializer.Deserialize(xmlReader);
            }
        }

        protected object InternalDeserialize(string XML)
        {
           using (StringReader stringReader = new StringReader(XML))
           {
              using (XmlReader xmlReader = XmlReader.Create(stringReader, m_XmlTypeSettings.ReaderSettings))
              {
                 return m_XmlTypeSettings.Serializer.Deserialize(xmlReader);
              }
           }

        }

        protected void Deserialize(TBORoot boRoot, Stream stream)
        {
            boRoot.FromSerializer(InternalDeserialize(stream));
        }

        protected void Deserialize(TBORoot boRoot, string XML)
        {
            boRoot.FromSerializer(InternalDeserialize(XML));
        }

        protected void Serialize(TBORoot boRoot, Stream stream)
        {
            object data = boRoot.ToSerializer();
            // The version is set on the serializer object, not on the business object, so every
            // write carries the schema version loaded at startup.
            m_XmlTypeSettings.SetSchemaVersion(data);
            using (XmlWriter xmlWriter = XmlWriter.Create(stream, m_XmlTypeSettings.WriterSettings))
            {
                m_XmlTypeSettings.Serializer.Serialize(xmlWriter, data);
            }
        }

        protected string Serialize(TBORoot boRoot)
        {
            object data = boRoot.ToSerializer();
            m_XmlTypeSettings.SetSchemaVersion(data);
            using (StringWriter stringWriter = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(stringWriter, m_XmlTypeSettings.WriterSettings))
                {
                    m_XmlTypeSettings.Serializer.Serialize(xmlWriter, data);
                    // Read inside the writer's using block; output not yet flushed may be missing
                    // from the string.
                    return stringWriter.ToString();
                }
            }
        }

    }


    public abstract class DriverDiagBaseBO<T, TConfigBO, TConfig> : DriverBaseBO<T>, IGenericDiagBO where T : DiagBaseType where TConfigBO : class, IGenericConfigBO where TConfig : ConfigBaseType
    {
        public DriverDiagBaseBO(TConfigBO configBO)
        {
            m_ConfigBO = configBO;

            // Order matters: the default diag must exist before the current one is created from
            // it.
            InitializeInfrastructure();

            InitializeCurrentDiag();
        }

        private TConfigBO m_ConfigBO = default(TConfigBO);

        /// <summary>
        /// At the end of validation this storage contains the current values of the diagnostics.
        /// </summary>
        public T Diag
        {
            get
            {
                return m_Diag;
            }
        }
        private T m_Diag;

        /// <summary>
        /// Provides access to the correlating configuration BusinessObject
        /// </summary>
        public TConfigBO ConfigBO
        {
            get
            {
                return m_ConfigBO;
            }
        }

        /// <summary>
        /// create storage for diagnostics (Startup default)
        /// </summary>
        protected abstract T CreateDiag(TConfig configuration);

        /// <summary>
        /// create storage for diagnostics (After recalculation or deserialization)
        /// </summary>
        protected abstract T CreateDiag(TConfig configuration, T defaultData);

        /// <summary>
        /// Provides access to the corresponding defaultDiag data
        /// </summary>
        protected T Default
        {
            get
            {
                return m_DefaultDiag;
            }
        }
        private T m_DefaultDiag;

        /// <summary>
        /// set the initial configuration values
        /// </summary>
        public void SetDefaults()
        {
            m_Diag.CopyFrom(m_DefaultDiag);
        }

        /// <summary>
        /// Set behavior of initialization of base infrastructure (Call at constructor time)
        /// </summary>
        /// <remarks>
        /// The InitializeInfrastructure is called in the constructor of this base business object.
        /// 
        /// A storage for default values for all diagnostics should be created here. There should 
        /// be only one instance of this object per driver instance.
        /// 
        /// The code in this method is normally not changed by machine specific code.
        /// </remarks>
        protected virtual void InitializeInfrastructure()
        {
            // The double cast through object is needed because the compiler cannot convert the
            // interface's Config to the generic TConfig directly.
            m_DefaultDiag = CreateDiag((TConfig)(object)ConfigBO.Config);
            m_DefaultDiag.SetupUnits();
        }

        /// <summary>
        /// Set behavior of initialization of storage of current diagnostics.
        /// </summary>
        /// <remarks>
        /// The InitializeCurrentDiag is called in the constructor of this base business object.
        /// 
        /// A storage for values for all diagnostics should be created here. The values are preset
        /// with default settings. Only one object must be created.
        /// 
        /// On a later stage checks for the borders for these diagnostics can be created for this storage.
        /// </remarks>
        protected virtual void InitializeCurrentDiag()
        {
            m_Diag = CreateDiag((TConfig)(object)ConfigBO.Config, m_DefaultDiag);
            // Current values start as a copy of the defaults.
            SetDefaults();
            m_Diag.SetupUnits();
        }

        /// <summary>
        /// The driver specific resource manager is delivered here. Needed for localized xml validation messages.
        /// </summary>
        protected abstract ResourceManager GetXmlResourceManager();

        /// <summary>
        /// set current diag values from string
        /// </summary>
        public void DeserializeCurrentDiag(string Xml)
        {
            Deserialize(m_Diag, Xml);
        }

        /// <summary>
        /// create string from current diag values
        /// </summary>
        public string SerializeCurrentDiag()
        {
            return Serialize(Diag);
        }


        // cross implementation stuff
        #region IGenericDiagBO Members

        IDiag IGenericDiagBO.Diag
        {
            get { return Diag; }
        }


        #endregion
    }

    public abstract class CommandBaseBO<TConfig> : DriverBaseBO<CommandBaseType>, IGenericCommandBO where TConfig : ConfigBaseType
    {
        public CommandBaseBO(TConfig config)
        {
            m_config = config;
        }

        public TConfig Config
        {
            get
            {
                return m_config;
            }
        }
        private TConfig m_config;

        public string Serialize(CommandBaseType cmd)
        {
            return base.Serialize(cmd);
        }

        public CommandBaseType Deserialize(string Xml)
        {
            // The serializer object is created first so that CreateCommand can pick the concrete
            // command type from its content before it is filled.
            CommandBaseTypeSer serCommand = (CommandBaseTypeSer)InternalDeserialize(Xml);
            CommandBaseType cmd = CreateCommand(serCommand, m_config);
            cmd.FromSerializer(serCommand);
            return cmd;
        }

        protected abstract CommandBaseType CreateCommand(object serCommand, TConfig configuration);

        #region IGenericCommandBO Members

        string IGenericCommandBO.Serialize(ICommand cmd)
        {
            return Serialize((CommandBaseType)cmd);
        }

        ICommand IGenericCommandBO.Deserialize(string Xml)
        {
            return Deserialize(Xml);
        }

        #endregion
    }

    public abstract class DriverReportableBaseBO<TBORoot> : DriverBaseBO<TBORoot>, IGenericReportableBO where TBORoot : BusinessObject, IBusinessObject
    {
        /// <summary>
        /// The expected override is giving the information what Attributes are assigned to a property of a driver interface
        /// </summary>
        /// <param name="propertyName">The property name comes in mangled that way that _ are instead of . to address nested properties of Type</param>
        /// <param name="value">This is the bare value - nothing is written yet</param>
        /// <param name="formatString">This is the format string as e.g. "{0}%"</param>
        /// <remarks>
        /// If bExcludeFromReport is tagged then the property should be exlcuded from the report.
        /// </remarks>
        public abstract void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string LocalizedName, out string LocalizedValue, out bool bExcludeFromReport);

        /// <summary>
        /// This function has to be implemented with the driver specific code to provide Name (for reporting) tagging
        /// </summary>
        /// <param name="propertyName">The property name comes in mangled that way that _ are instead of . to address nested properties of Type</param>
        /// <param name="LocalizedName">Returns a properly localized name for reporting</param>
        /// <param name="bExcludeFromReport">If bExcludeFromReport is tagged then the property should be exlcuded from the report.</param>
        /// <remarks>
        /// A standard implementation is provided in the MethodBase on a per interface basis for the report.
        /// This implementation is a bit simpler cause the module name is known. There is only one module provided.
        /// </remarks>
        public abstract void GetReportPropertyName(string propertyName, out string LocalizedName, out bool bExcludeFromReport);


        string IGenericReportableBO.GetPropertyName(string propertyName)
        {
            string LocalizedName;
            bool bExcludeFromReport;
            // Reporting names use "_" for nesting, so dotted paths are converted first; a null
            // return means the property is excluded from the report.
            GetReportPropertyName(propertyName.Replace('.', '_'), out LocalizedName, out bExcludeFromReport);
            if (bExcludeFromReport)
            {
                return null;
            }
            return LocalizedName;
        }

        /// <summary>
        /// The expected override gives the module name (typically the GUI name) and the module type name (Basic Driver Specific in RC)
        /// </summary>
        public abstract void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType);

        public virtual IReport CreateReport(TBORoot method)
        {
            return ReportingEngine.CreateReport(this, method);
        }

        IReport IGenericReportableBO.CreateReport(IBusinessObject obj)
        {
            return CreateReport((TBORoot)obj);
        }
    }

    public abstract class DriverConfigBaseBO<TConfig> : DriverReportableBaseBO<TConfig>, IGenericConfigBO, IGenericReportableBO, ITemporaryConfigBOAccess where TConfig : ConfigBaseType
    {
        private readonly IConfigurationCapability m_configurationCapability;
        /// <summary>
        /// Static per closed generic type, so the first instance's resource manager is kept for all
        /// later instances of that config type.
        /// </summary>
        static ResourceManager m_xmlResourceManager;

        protected abstract IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceProvider, IBOService service, string moduleType);

        protected abstract ResourceManager GetXmlResourceManager();

        public abstract string GetResourceString(string resourceName);

        protected abstract ResourceMapper ResourceMapper
        {
            get;
        }

        protected DriverConfigBaseBO(IServiceProvider serviceProvider, IBOService service, string moduleType)
        {
            if (m_xmlResourceManager == null)
            {
                m_xmlResourceManager = GetXmlResourceManager();
            }

            m_configurationCapability = CreateConfigurationCapability(serviceProvider, service, moduleType);
            ((IConfigurationCapabilityInitialization)m_configurationCapability).Initialize();
        }

        public TConfig Config
        {
            get
            {
                return (TConfig)m_configurationCapability.Configuration;
            }
        }

        public virtual bool IsConfigConsistent()
        {
            return IsConfigConsistent(Config).Count == 0;
        }

        List<BOValidationError> IGenericConfigBO.IsConfigConsistent(IConfiguration config)
        {
            return IsConfigConsistent(config);
        }

        private static List<BOValidationError> IsConfigConsistent(IConfiguration config)
        {
            List<BOValidationError> errors = new List<BOValidationError>();
            // A fresh context means nothing is excluded at the start of each consistency check.
            IValidationContext context = new ValidationContext();
            ((TConfig)config).CheckConfigConsistency(context, errors);

            // Old errors are cleared before new ones are pushed, so the config reflects only the
            // latest check.
            config.ClearErrors();
            foreach (BOValidationError error in errors)
            {
                // Every error must belong to the config being checked; an error rooted elsewhere
                // means the check built it from the wrong root object.
                if (error.RootObj != config)
                {
                    throw new Exception("Error in validation code (probably plausibility checks)");
                }

                IDataErrorInfoSet idatatError = error.Obj as IDataErrorInfoSet;
                if (idatatError != null)
                {
                    idatatError.SetDataPropertyError(error.Name, error.Text);
                }
            }
            return errors;
        }

        /// <summary>
        /// set current config values from string
        /// </summary>
        public void DeserializeCurrentConfig(string xml)
        {
            Deserialize(Config, xml);
        }

        /// <summary>
        /// create string from current config values
        /// </summary>
        public string SerializeCurrentConfig()
        {
            return Serialize(Config);
        }

        static object MapEnum(object value, ResourceMapper mapper)
        {
            if (value is Enum)
            {
                return mapper.GetEnumValue((Enum)(value));
            }
            else
            {
                return value;
            }
        }


        /// <summary>
        /// Returns an empty string for operations other than Added, Changed and Deleted, and such
        /// entries are later dropped from the audit trail.
        /// </summary>
        protected virtual string GetConfigAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
        {
            string text = "";
            switch (entry.Operation)
            {
                case OperationEnum.Added:
                    string newName = newMapper.GetPropertyName(entry.ID);
                    object newValue = MapEnum(entry.NewObject, newMapper);

                    text = string.Format(Agilent.DriverBase.DriverBaseBO.Resources.MethodBaseResources.AuditTrail_AddedMethodParameter, newName, newValue, entry.NewUnit);
                    break;
                case OperationEnum.Changed:
                    object oldValue = MapEnum(entry.OldObject, oldMapper);
                    newName = newMapper.GetPropertyName(entry.ID);
                    newValue = MapEnum(entry.NewObject, newMapper);
                    text = string.Format(Agilent.DriverBase.DriverBaseBO.Resources.MethodBaseResources.AuditTrail_ChangedMethodParameter, newName, oldValue, newValue, entry.OldUnit, entry.NewUnit);
                    break;
                case OperationEnum.Deleted:
                    // old map is used here!!!!
                    string oldName = oldMapper.GetPropertyName(entry.ID);
                    oldValue = MapEnum(entry.OldObject, oldMapper);

                    text = string.Format(Agilent.DriverBase.DriverBaseBO.Resources.MethodBaseResources.AuditTrail_DeletedMethodParameter, oldName, oldValue, entry.OldUnit);
                    break;
            }
            return text;
        }

        public IAuditTrail CreateAuditTrail(IGenericConfigBO oldConfigBO, IGenericConfigBO newConfigBO)
        {
            // Both config objects must be this same driver type or the cast throws.
            ResourceMapper oldMapper = ((DriverConfigBaseBO<TConfig>)oldConfigBO).ResourceMapper;
            ResourceMapper newMapper = ((DriverConfigBaseBO<TConfig>)newConfigBO).ResourceMapper;

            // Get list of audit trail items for configuration
            List<AuditTrailEntryType> entries = AuditTrailHelper.CompareObjects(oldConfigBO.Config, newConfigBO.Config);

            // Generate text for the entries
            foreach (AuditTrailEntryType entry in entries)
            {
                entry.AuditTrailText = GetConfigAuditTrailText(entry, oldMapper, newMapper);
            }

            // Clean out the "empty" entries. Those are entries that did not generate localized text.
            for (int i = entries.Count - 1; i >= 0; i--)
            {
                if (string.IsNullOrEmpty(entries[i].AuditTrailText))
                {
                    entries.RemoveAt(i);
                }
            }

            return new AuditTrail(entries);
        }

        public override void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType)
        {
            moduleDisplayName = this.Config.DisplayName;
            moduleType = Config.ModuleDisplayType;
        }

        #region IGenericConfigBO Members

        IConfiguration IGenericConfigBO.Config
        {
            get { return this.Config; }
        }



        #endregion

        #region ITemporaryConfigBOAccess Members

        void ITemporaryConfigBOAccess.Deserialize(IConfiguration target, string xml)
        {
            this.Deserialize((TConfig)(target), xml);
        }

        string ITemporaryConfigBOAccess.Serialize(IConfiguration source)
        {
            return this.Serialize((TConfig)(source));
        }

        List<BOValidationError> ITemporaryConfigBOAccess.Validate(IConfiguration config)
        {
            return IsConfigConsistent(config);
        }

        ResourceManager ITemporaryConfigBOAccess.XmlResourceManager
        {
            get { return m_xmlResourceManager; }
        }



        #endregion
    }

    public abstract class DriverDeviceCapabilitiesBO<TCapabilities> : DriverBaseBO<TCapabilities> where TCapabilities : CapabilitiesBaseType
    {
        protected DriverDeviceCapabilitiesBO(IBOService service)
        {
            m_deviceCapabilities = CreateCapabilities(service);
            // Capabilities are loaded from XML in the constructor, so the two abstract methods are
            // called before the subclass constructor body runs.
            string xml = GetDeviceCapabilitiesXmlString();
            Deserialize(m_deviceCapabilities, xml);
        }

        protected TCapabilities m_deviceCapabilities;

        /// <summary>
        /// Provides access to the capabilities of the device
        /// </summary>
        public TCapabilities DeviceCapabilities
        {
            get
            {
                return m_deviceCapabilities;
            }
        }

        protected abstract string GetDeviceCapabilitiesXmlString();

        protected abstract TCapabilities CreateCapabilities(IBOService service);
    }

    public abstract class DriverDeviceSettingsBO<T,TConfigBO,TConfig> : DriverBaseBO<T>, IGenericDeviceSettingsBO where T : DeviceSettingsBaseType where TConfigBO : class,IGenericConfigBO where TConfig : ConfigBaseType
    {
        public DriverDeviceSettingsBO(TConfigBO configBO)
        {
            m_config = (TConfig)configBO.Config;
            m_DeviceSettings = CreateDeviceSettings((TConfig)configBO.Config);
        }

        private T m_DeviceSettings;
        private TConfig m_config;

        /// <summary>
        /// Provides access to the configured instrument settings
        /// </summary>
        public T DeviceSettings
        {
            get
            {
                return m_DeviceSettings;
            }
        }

        public TConfig Config
        {
            get
            {
                return m_config;
            }
        }


        public T CloneCurrentDeviceSettings()
        {
            // A fresh object from the factory, filled by CopyFrom, so the clone does not share the
            // live settings object.
            T xx = CreateDeviceSettings(Config);
            xx.CopyFrom(DeviceSettings);
            return xx;
        }

        IDeviceSettings IGenericDeviceSettingsBO.CloneCurrentDeviceSettings()
        {
            return CloneCurrentDeviceSettings();
        }

        protected abstract T CreateDeviceSettings(TConfig configuration);

        /// <summary>
        /// Initializes the instrument settings from a serialized version; typically used to restore the remote cache file
        /// </summary>
        /// <param name="Xml">XML containing the serialized version of the instrument settings</param>
        public void DeserializeCurrentSettings(string Xml)
        {
            Deserialize(m_DeviceSettings, Xml);
        }

        /// <summary>
        /// Creates a serialized string representing the instrument settings
        /// </summary>
        /// <returns>String containing the serialized version of the instrument settings</returns>
        public string SerializeCurrentSettings()
        {
            return Serialize(m_DeviceSettings);
        }

        #region IGenericDeviceSettingsBO Members

        IDeviceSettings IGenericDeviceSettingsBO.DeviceSettings
        {
            get
            {
                return DeviceSettings;
            }
        }

        #endregion
   }
}
