/*
 * Holds what autoconfiguration found for one module: identity strings, firmware revisions, a
 * nested connection info object, and two string lists for options and query results. The nested
 * object and the lists are created once in readonly fields and registered with the base in the
 * constructor. Every copy fills them in place instead of replacing them, so a reference taken from
 * ConnectionInfo, Options or QueryResults keeps pointing at the live data. Explicit interface
 * members expose the same data as IAutoConfigConnectionInfo and IEnumerable<string>. The copy
 * overrides move every field between instances and to and from
 * Serializer.AutoConfigModuleResultType.
 */
using System;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Object Used for AutoConfig
    /// </summary>
    public sealed class AutoConfigModuleResultType : BusinessObject, IAutoConfigModuleResult
    {
        #region Private fields

        private string m_displayNameField;
        private string m_serialNumberField;
        private string m_moduleTypeField;
        private string m_moduleDisplayTypeField;
        private string m_firmwareRevisionField;
        private string m_firmwareRevisionOfHostedModule;
        /// <summary>
        /// Stored separately from the revision string; OnCopyFromSerializer derives it from whether
        /// the serialized revision is non-null.
        /// </summary>
        private bool m_firmwareRevisionOfHostedModuleSpecified;
        private string m_deviceIDField;
        /// <summary>
        /// BindingList raises list-change events when items are added or removed, which a plain
        /// List&lt;string&gt; would not.
        /// </summary>
        private readonly BindingList<string> m_optionsField = new BindingList<string>();
        private readonly BindingList<string> m_queryResultsField = new BindingList<string>();

        private readonly AutoConfigConnectionInfo m_connectionInfoField = new AutoConfigConnectionInfo();


        #endregion

        #region Constructors

        public AutoConfigModuleResultType()
            : base()
		{
			// Registration runs before any property is set, so the nested connection object and
			// both lists are known to the base from construction on.
			this.RegisterNestedObject( m_connectionInfoField );

			this.RegisterNestedScalarList( m_optionsField );
			this.RegisterNestedScalarList( m_queryResultsField );
		}

        #endregion

        #region Public Properties

        public AutoConfigConnectionInfo ConnectionInfo
        {
            get { return m_connectionInfoField; }
        }
        /// <summary>
        /// Explicit implementation, so the interface returns the narrower IAutoConfigConnectionInfo
        /// while class users get the concrete type.
        /// </summary>
        IAutoConfigConnectionInfo IAutoConfigModuleResult.ConnectionInfo
        {
            get { return ConnectionInfo; }
        }

        public string DisplayName
        {
            get { return m_displayNameField; }
            set
            {
                if (m_displayNameField != value)
                {
                    m_displayNameField = value;
                    OnPropertyChanged("DisplayName");
                }
            }
        }

        public string SerialNumber
        {
            get { return m_serialNumberField; }
            set
            {
                if (m_serialNumberField != value)
                {
                    m_serialNumberField = value;
                    OnPropertyChanged("SerialNumber");
                }
            }
        }

        public string ModuleType
        {
            get { return m_moduleTypeField; }
            set
            {
                if (m_moduleTypeField != value)
                {
                    m_moduleTypeField = value;
                    OnPropertyChanged("ModuleType");
                }
            }
        }

        public string ModuleDisplayType
        {
            get { return m_moduleDisplayTypeField; }
            set
            {
                if (m_moduleDisplayTypeField != value)
                {
                    m_moduleDisplayTypeField = value;
                    OnPropertyChanged("ModuleDisplayType");
                }
            }
        }

        public string FirmwareRevision
        {
            get { return m_firmwareRevisionField; }
            set
            {
                if (m_firmwareRevisionField != value)
                {
                    m_firmwareRevisionField = value;
                    OnPropertyChanged("FirmwareRevision");
                }
            }
        }

        public string FirmwareRevisionOfHostedModule
        {
            get { return m_firmwareRevisionOfHostedModule; }
            set
            {
                if (m_firmwareRevisionOfHostedModule != value)
                {
                    m_firmwareRevisionOfHostedModule = value;
                    OnPropertyChanged("FirmwareRevisionOfHostedModule");
                }
            }
        }

        /// <summary>
        /// Kept as its own flag with a public setter, so it can disagree with the string; the copy
        /// methods set it before the string so the two stay paired.
        /// </summary>
        public bool FirmwareRevisionOfHostedModuleSpecified
        {
            get { return m_firmwareRevisionOfHostedModuleSpecified; }
            set
            {
                if (m_firmwareRevisionOfHostedModuleSpecified != value)
                {
                    m_firmwareRevisionOfHostedModuleSpecified = value;
                    OnPropertyChanged("FirmwareRevisionOfHostedModuleSpecified");
                }
            }
        }

        public string DeviceID
        {
            get { return m_deviceIDField; }
            set
            {
                if (m_deviceIDField != value)
                {
                    m_deviceIDField = value;
                    OnPropertyChanged("DeviceID");
                }
            }
        }

        public BindingList<string> Options
        {
            get { return m_optionsField; }
        }
        /// <summary>
        /// Typing the interface member as IEnumerable&lt;string&gt; keeps Add, Remove and the list
        /// events off the interface; the object behind it is still the BindingList.
        /// </summary>
        System.Collections.Generic.IEnumerable<string> IAutoConfigModuleResult.Options
        {
            get { return Options; }
        }

        public BindingList<string> QueryResults
        {
            get { return m_queryResultsField; }
        }
        System.Collections.Generic.IEnumerable<string> IAutoConfigModuleResult.QueryResults
        {
            get { return QueryResults; }
        }

        #endregion

        #region Protected Methods

        protected override object CreateSerializerObject()
        {
            return new Serializer.AutoConfigModuleResultType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Copies into the existing nested object rather than assigning a new one, since the
            // field is readonly and registered with the base.
            this.ConnectionInfo.CopyFrom( ((AutoConfigModuleResultType)src).ConnectionInfo );
            this.DisplayName = ((AutoConfigModuleResultType)src).DisplayName;
            this.SerialNumber = ((AutoConfigModuleResultType)src).SerialNumber;
            this.ModuleType = ((AutoConfigModuleResultType)src).ModuleType;
            this.ModuleDisplayType = ((AutoConfigModuleResultType)src).ModuleDisplayType;
            this.FirmwareRevision = ((AutoConfigModuleResultType)src).FirmwareRevision;
            // The flag is copied before the string, in the same order as OnCopyFromSerializer.
            this.FirmwareRevisionOfHostedModuleSpecified = ((AutoConfigModuleResultType)src).FirmwareRevisionOfHostedModuleSpecified;
            this.FirmwareRevisionOfHostedModule = ((AutoConfigModuleResultType)src).FirmwareRevisionOfHostedModule;
            this.DeviceID = ((AutoConfigModuleResultType)src).DeviceID;

            // The destination is this object's own list, filled from the source list, so the two
            // lists remain separate instances.
            ListHelper.Copy<string>( this.Options, ((AutoConfigModuleResultType)src).Options );
            ListHelper.Copy<string>( this.QueryResults, ((AutoConfigModuleResultType)src).QueryResults );
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            
            Serializer.AutoConfigModuleResultType serialized = (Serializer.AutoConfigModuleResultType)serObj;
            
           
            this.ConnectionInfo.FromSerializer( serialized.ConnectionInfo );
            this.DisplayName = FromSerString(serialized.DisplayName);
            this.SerialNumber = FromSerString(serialized.SerialNumber);
            this.ModuleType = FromSerString(serialized.ModuleType);
            this.ModuleDisplayType = FromSerString(serialized.ModuleDisplayType);
            // Must run before the next line, which passes this flag to FromSerString. Example: a
            // serialized revision of null gives false here, so the call below receives false along
            // with the string.Empty fallback.
            this.FirmwareRevisionOfHostedModuleSpecified = (serialized.FirmwareRevisionOfHostedModule != null);
            this.FirmwareRevisionOfHostedModule = FromSerString(serialized.FirmwareRevisionOfHostedModule, string.Empty, FirmwareRevisionOfHostedModuleSpecified);
            this.FirmwareRevision = FromSerString(serialized.FirmwareRevision);
            this.DeviceID = FromSerString(serialized.DeviceID);
            
            ListHelper.Copy<string>( this.Options, ((Serializer.AutoConfigModuleResultType)serObj).Options );
            ListHelper.Copy<string>( this.QueryResults, ((Serializer.AutoConfigModuleResultType)serObj).QueryResults );
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.AutoConfigModuleResultType serialized = (Serializer.AutoConfigModuleResultType)serObj;

            // The nested object's ToSerializer result is assigned, replacing whatever
            // ConnectionInfo the target already held.
            serialized.ConnectionInfo = (Serializer.ConnectionInfoType)this.ConnectionInfo.ToSerializer();
            serialized.DisplayName = ToSerString(this.DisplayName);
            serialized.SerialNumber = ToSerString(this.SerialNumber);
            serialized.ModuleType = ToSerString(this.ModuleType);
            serialized.ModuleDisplayType = ToSerString(this.ModuleDisplayType);
            serialized.FirmwareRevision = ToSerString(this.FirmwareRevision);
            // Only this string is written with its Specified flag; the others use the
            // single-argument ToSerString.
            serialized.FirmwareRevisionOfHostedModule = ToSerString(this.FirmwareRevisionOfHostedModule, FirmwareRevisionOfHostedModuleSpecified);
            serialized.DeviceID = ToSerString(this.DeviceID);
            
            // Both lists are assigned from ListHelper.CopyToSerializer results, replacing any
            // lists already on the target.
            serialized.Options = ListHelper.CopyToSerializer<string>( this.Options );
            serialized.QueryResults = ListHelper.CopyToSerializer<string>( this.QueryResults );
        }

        #endregion
    }
}
