/*
 * Holds the method settings for a device with external contacts, analog input and output sources,
 * voltage output ports, a peak width and an expected ERI mode, and supplies the option lists that
 * bind to them. Each constructor builds the four nested parts, registers them, then reads the
 * configuration to fill the contact display names and the analog output flags. OnConfigChange
 * repeats that read. Two flags steer the analog output source: AnalogOutSourceSpecified follows
 * whether the configuration offers one, and m_analogOutSourceMethodValid records whether this
 * method actually holds one. The consistency check, adapt-to-config, copy and serializer methods
 * read or update that pair together.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class UIDMethod : LCMethodBaseType, IUIDMethod
    {
        #region BusinessObject function mappings
        /// <summary>
        /// Returns two mappings, each pairing a timetable function type with its resource label. A
        /// new list is built on each call, so a caller may change it without affecting others.
        /// </summary>
        public static List<TimetableFunctionMapping> GetFunctionMappings(UIDConfig configuration)
        {
            var list = new List<TimetableFunctionMapping>();
            list.Add(new TimetableFunctionMapping(typeof(ChangeAdvancedExternalContacts), UIDMethodResources.TT_ChangeAdvancedExternalContacts));
            list.Add(new TimetableFunctionMapping(typeof(GeneratePulseOnExtContactType), UIDMethodResources.TT_GeneratePulseOnExtContact));
            return list;
        }
        #endregion endof BusinessObject function mapping
        #region Public Methods

        /// <summary>
        /// Builds the peak width choices as resource labels paired with integer codes that rise
        /// from -1 to 7 in list order. Peakwidth stores one of these codes, but its setter does not
        /// check the range.
        /// </summary>
        public static List<EnumerationValue> GetPeakwidthValueStringList()
        {
            List<EnumerationValue> result = new List<EnumerationValue>();

            result.Add(new EnumerationValue(UIDMethodResources.String_Peakwidth_0_03125, -1));
            result.Add(new EnumerationValue(UIDMethodResources.String_Peakwidth_0_0625, 0));
            result.Add(new EnumerationValue(UIDMethodResources.String_Peakwidth_0_125, 1));
            result.Add(new EnumerationValue(UIDMethodResources.String_Peakwidth_0_25, 2));
            result.Add(new EnumerationValue(UIDMethodResources.String_Peakwidth_0_5, 3));
            result.Add(new EnumerationValue(UIDMethodResources.String_Peakwidth_1, 4));
            result.Add(new EnumerationValue(UIDMethodResources.String_Peakwidth_2, 5));
            result.Add(new EnumerationValue(UIDMethodResources.String_Peakwidth_4, 6));
            result.Add(new EnumerationValue(UIDMethodResources.String_Peakwidth_8, 7));
            
            return result;
        }

        /// <summary>
        /// Yields one entry per ERI mode that the configuration's device capability supports, in
        /// that order, each labelled through a ResourceMapper over UIDMethodResources. With no
        /// supported modes the list is empty, and a null configuration or capability throws when
        /// accessed.
        /// </summary>
        public static List<EnumerationValue> GetExpectedERIModeEnumStringList(UIDConfig configuration)
        {
            ResourceMapper resMapper = new ResourceMapper(UIDMethodResources.ResourceManager);
            List<EnumerationValue> result = new List<EnumerationValue>();
            foreach (SupportedERIModeType o in configuration.DeviceCapability.SupportedERIModes)
            {
                result.Add(new EnumerationValue(resMapper.GetEnumValue(o.ERIMode), o.ERIMode));
            }
            return result;
        }

        /// <summary>
        /// Pairs the four short contact names with their ExtContactsEnum values. The names come
        /// from the properties that UpdateExtContactNames fills, so the list reflects the
        /// configuration as of the last constructor call or OnConfigChange.
        /// </summary>
        public List<EnumerationValue> GetAdvancedExtContactShortNameList()
        {
            var ret = new List<EnumerationValue>();
            ret.Add((new EnumerationValue(Contact1_DisplayNameShort, ExtContactsEnum.Contact1)));
            ret.Add((new EnumerationValue(Contact2_DisplayNameShort, ExtContactsEnum.Contact2)));
            ret.Add((new EnumerationValue(Contact3_DisplayNameShort, ExtContactsEnum.Contact3)));
            ret.Add((new EnumerationValue(Contact4_DisplayNameShort, ExtContactsEnum.Contact4)));
            return ret;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The four nested parts are created once per instance in a constructor and registered with
        /// the base. The copy and serializer methods update them in place, never replace them.
        /// </summary>
        private readonly AdvancedExtContactsType m_advancedExtContacts;
        private readonly AnalogOutSourceMethodType m_analogOutSourceMethod;
        private readonly AnalogInSourceMethodType m_analogInSourceMethod;
        private readonly VoltageOutPortsMethodType m_VoltageOutPortsMethod;

        /// <summary>
        /// Holds one of the codes offered by GetPeakwidthValueStringList.
        /// </summary>
        private int m_peakWidth;
        private ERIModeEnum m_expectedERIMode;

        // backing fields for the contact display name properties
        private string m_contact1_DisplayName;
        private string m_contact2_DisplayName;
        private string m_contact3_DisplayName;
        private string m_contact4_DisplayName;
        private string m_contact1_DisplayNameShort;
        private string m_contact2_DisplayNameShort;
        private string m_contact3_DisplayNameShort;
        private string m_contact4_DisplayNameShort;

        // backing fields of the properties of this BusinessObject itself
        private bool m_analogOutSourceMethodSpecified;
        /// <summary>
        /// True when this method holds its own analog output source data. It is set by
        /// deserialization, by OnCopyFrom, or by OnAdaptToConfig once it fills the source from the
        /// configuration. AnalogOutSourceSpecified only says that the configuration offers a
        /// source.
        /// </summary>
        private bool m_analogOutSourceMethodValid;

        // backing field of availability of these features
        private bool m_isAnalogOutSourceSupported;

        #endregion

        #region MethodConfiguration
        /// <summary>
        /// Returns a factory that creates UIDMethod instances bound to the given configuration.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }

        /// <summary>
        /// Lets the base configuration create method instances of this concrete type. One overload
        /// builds a single data type; the other builds an instance tied to its lower, upper, full
        /// default and default companions.
        /// </summary>
        private class MyMethodConfiguration : MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
                : base(boAccess, config) {}

            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new UIDMethod(this, type);
            }

            protected override MethodBaseType CreateMethod(
                MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                // Each companion must be a UIDMethod, or the cast throws InvalidCastException.
                return new UIDMethod(this,(UIDMethod)lower, (UIDMethod)upper, (UIDMethod)fullDefault, (UIDMethod)defaultData);
            }
		}
		#endregion

        #region Constructor
        /// <summary>
        /// Runs last in both constructors, after the nested parts are built and registered, and
        /// fills the names and flags that are derived from the configuration.
        /// </summary>
        private void Init()
        {
			UpdateConfigBackingFields();
        }

        internal UIDMethod(IMethodConfiguration configuration, MethodPart.DataType type)
            : base(configuration, type)
        {
            m_advancedExtContacts = new AdvancedExtContactsType(this, type);
            m_analogOutSourceMethod = new AnalogOutSourceMethodType(this, type);
            m_analogInSourceMethod = new AnalogInSourceMethodType(this, type);
            m_VoltageOutPortsMethod = new VoltageOutPortsMethodType(this, type);

            RegisterNestedObject(m_advancedExtContacts);
            RegisterNestedObject(m_analogOutSourceMethod);
            RegisterNestedObject(m_analogInSourceMethod);
            RegisterNestedObject(m_VoltageOutPortsMethod);

            Init();
        }

        /// <summary>
        /// Builds each nested part from the matching parts of the four companion instances, so all
        /// four must be non-null, fully built UIDMethod objects.
        /// </summary>
        internal UIDMethod(IMethodConfiguration configuration, UIDMethod lower, UIDMethod upper, UIDMethod fullDefault, UIDMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            m_advancedExtContacts = new AdvancedExtContactsType(this, lower.AdvancedExtContacts, upper.AdvancedExtContacts, fullDefault.AdvancedExtContacts, defaultData.AdvancedExtContacts);
            m_analogOutSourceMethod = new AnalogOutSourceMethodType(this, lower.AnalogOutSource, upper.AnalogOutSource, fullDefault.AnalogOutSource, defaultData.AnalogOutSource);
            m_analogInSourceMethod = new AnalogInSourceMethodType(this, lower.AnalogInSource, upper.AnalogInSource, fullDefault.AnalogInSource, defaultData.AnalogInSource);
            m_VoltageOutPortsMethod = new VoltageOutPortsMethodType(this, lower.VoltageOutPorts, upper.VoltageOutPorts, fullDefault.VoltageOutPorts, defaultData.VoltageOutPorts);

            RegisterNestedObject(m_advancedExtContacts);
            RegisterNestedObject(m_analogOutSourceMethod);
            RegisterNestedObject(m_analogInSourceMethod);
            RegisterNestedObject(m_VoltageOutPortsMethod);

            Init();
        }

        /// <summary>
        /// UpdateAnalogOutSourceSpecified first resyncs AnalogOutSourceSpecified with the current
        /// supported flag. Setting IsAnalogOutSourceSupported then calls it again only if the
        /// configuration changed that flag. Example: a fresh instance has both flags false; a
        /// configuration with AnalogOutSourceSpecified true flips the supported flag to true, which
        /// sets AnalogOutSourceSpecified to true and raises its change notification.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            UpdateAnalogOutSourceSpecified();
			UpdateExtContactNames();

            IsAnalogOutSourceSupported = Configuration.AnalogOutSourceSpecified;
        }

		/// <summary>
		/// For each of the four contacts, a contact with no configured name gets the plain resource
		/// labels. A contact with a name gets both labels passed through the shared format string,
		/// with the label as argument 0 and the configured name as argument 1. The setters raise
		/// notifications only when the text actually changes.
		/// </summary>
		private void UpdateExtContactNames()
		{
			if (!Configuration.ExtContactNames.Contact1Specified)
			{
				Contact1_DisplayName = UIDMethodResources.Property_AdvancedExtContacts_Contact1;
				Contact1_DisplayNameShort = UIDMethodResources.String_Contact1ShortName;
			}
			else
			{
				this.Contact1_DisplayName = String.Format(UIDMethodResources.String_ExtContactNameFormatString, UIDMethodResources.Property_AdvancedExtContacts_Contact1, Configuration.ExtContactNames.Contact1);
				this.Contact1_DisplayNameShort = String.Format(UIDMethodResources.String_ExtContactNameFormatString, UIDMethodResources.String_Contact1ShortName, Configuration.ExtContactNames.Contact1);
			}
			if (!Configuration.ExtContactNames.Contact2Specified)
			{
				Contact2_DisplayName = UIDMethodResources.Property_AdvancedExtContacts_Contact2;
				Contact2_DisplayNameShort = UIDMethodResources.String_Contact2ShortName;
			}
			else
			{
				this.Contact2_DisplayName = String.Format(UIDMethodResources.String_ExtContactNameFormatString, UIDMethodResources.Property_AdvancedExtContacts_Contact2, Configuration.ExtContactNames.Contact2);
				this.Contact2_DisplayNameShort = String.Format(UIDMethodResources.String_ExtContactNameFormatString, UIDMethodResources.String_Contact2ShortName, Configuration.ExtContactNames.Contact2);
			}
			if (!Configuration.ExtContactNames.Contact3Specified)
			{
				Contact3_DisplayName = UIDMethodResources.Property_AdvancedExtContacts_Contact3;
				Contact3_DisplayNameShort = UIDMethodResources.String_Contact3ShortName;
			}
			else
			{
				this.Contact3_DisplayName = String.Format(UIDMethodResources.String_ExtContactNameFormatString, UIDMethodResources.Property_AdvancedExtContacts_Contact3, Configuration.ExtContactNames.Contact3);
				this.Contact3_DisplayNameShort = String.Format(UIDMethodResources.String_ExtContactNameFormatString, UIDMethodResources.String_Contact3ShortName, Configuration.ExtContactNames.Contact3);
			}
			if (!Configuration.ExtContactNames.Contact4Specified)
			{
				Contact4_DisplayName = UIDMethodResources.Property_AdvancedExtContacts_Contact4;
				Contact4_DisplayNameShort = UIDMethodResources.String_Contact4ShortName;
			}
			else
			{
				this.Contact4_DisplayName = String.Format(UIDMethodResources.String_ExtContactNameFormatString, UIDMethodResources.Property_AdvancedExtContacts_Contact4, Configuration.ExtContactNames.Contact4);
				this.Contact4_DisplayNameShort = String.Format(UIDMethodResources.String_ExtContactNameFormatString, UIDMethodResources.String_Contact4ShortName, Configuration.ExtContactNames.Contact4);
			}
		}

		/// <summary>
		/// The base handling runs first, then the derived names and flags are refreshed from the
		/// new configuration.
		/// </summary>
		protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }
		
		#endregion
		
        #region Properties

        public AdvancedExtContactsType AdvancedExtContacts
        {
            get { return m_advancedExtContacts; }
        }

        IAdvancedExtContacts IUIDMethod.AdvancedExtContacts
        {
            get { return AdvancedExtContacts; }
        }

        IAnalogOutSourceMethod IUIDMethod.AnalogOutSource
        {
            get { return AnalogOutSource; }
        }

        public AnalogOutSourceMethodType AnalogOutSource
        {
            get { return m_analogOutSourceMethod; }
        }

	    /// <summary>
	    /// Mirrors whether the configuration offers an analog output source. It is set only through
	    /// UpdateAnalogOutSourceSpecified and raises a change notification only when the value
	    /// actually changes.
	    /// </summary>
	    public bool AnalogOutSourceSpecified
	    {
            get { return m_analogOutSourceMethodSpecified; }

            private set
            {
                if (m_analogOutSourceMethodSpecified != value)
                {
                    m_analogOutSourceMethodSpecified = value;
                    OnPropertyChanged("AnalogOutSourceSpecified");
                }
            }
	    }

        /// <summary>
        /// Private flag cached from the configuration. The setter recomputes
        /// AnalogOutSourceSpecified only when the value changes, which avoids repeated
        /// notifications on an unchanged configuration.
        /// </summary>
        bool IsAnalogOutSourceSupported
        {
            get { return m_isAnalogOutSourceSupported; }

            set
            {
                if (m_isAnalogOutSourceSupported != value)
                {
                    m_isAnalogOutSourceSupported = value;
                    UpdateAnalogOutSourceSpecified();
                }
            }
        }

        void UpdateAnalogOutSourceSpecified()
        {
            AnalogOutSourceSpecified = IsAnalogOutSourceSupported;
        }

        IAnalogInSourceMethod IUIDMethod.AnalogInSource
        {
            get { return AnalogInSource; }
        }

        public AnalogInSourceMethodType AnalogInSource
        {
            get { return m_analogInSourceMethod; }
        }

        /// <summary>
        /// Has no range check here; the valid codes are those from GetPeakwidthValueStringList. A
        /// change notification is raised only on an actual change.
        /// </summary>
        public int Peakwidth
        {
            get
            {
                return m_peakWidth;
            }
            set
            {
                if (m_peakWidth != value)
                {
                    m_peakWidth = value;
                    OnPropertyChanged("Peakwidth");
                }
            }
        }

        IVoltageOutPortsMethodType IUIDMethod.VoltageOutPorts
        {
            get { return VoltageOutPorts; }
        }

        public VoltageOutPortsMethodType VoltageOutPorts
        {
            get { return m_VoltageOutPortsMethod; }
        }

        /// <summary>
        /// Holds one of the modes offered by GetExpectedERIModeEnumStringList. The setter notifies
        /// only on change and does not check the value against the supported modes.
        /// </summary>
        public ERIModeEnum ExpectedERIMode
        {
            get { return m_expectedERIMode; }
            set
            {
                if (m_expectedERIMode != value)
                {
                    m_expectedERIMode = value;
                    OnPropertyChanged("ExpectedERIMode");
                }
            }
        }

        /// <summary>
        /// The display names are derived from the configuration and kept out of reports and limit
        /// checks. Only UpdateExtContactNames sets them, through the private setters.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public string Contact1_DisplayName
        {
            get { return m_contact1_DisplayName; }
            private set
            {
                if (m_contact1_DisplayName != value)
                {
                    m_contact1_DisplayName = value;
                    OnPropertyChanged("Contact1_DisplayName");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck]
		public string Contact2_DisplayName
        {
			get { return m_contact2_DisplayName; }
            private set
            {
				if (m_contact2_DisplayName != value)
                {
					m_contact2_DisplayName = value;
					OnPropertyChanged("Contact2_DisplayName");
                }
            }
        }


        [IncludeIntoReport(false)]
        [NoLimitCheck]
		public string Contact3_DisplayName
		{
			get { return m_contact3_DisplayName; }
			private set
			{
				if (m_contact3_DisplayName != value)
				{
					m_contact3_DisplayName = value;
					OnPropertyChanged("Contact3_DisplayName");
				}
			}
		}

        [IncludeIntoReport(false)]
        [NoLimitCheck]
		public string Contact4_DisplayName
		{
			get { return m_contact4_DisplayName; }
			private set
			{
				if (m_contact4_DisplayName != value)
				{
					m_contact4_DisplayName = value;
					OnPropertyChanged("Contact4_DisplayName");
				}
			}
		}

        [IncludeIntoReport(false)]
        [NoLimitCheck]
		public string Contact1_DisplayNameShort
		{
			get { return m_contact1_DisplayNameShort; }
			private set
			{
				if (m_contact1_DisplayNameShort != value)
				{
					m_contact1_DisplayNameShort = value;
					OnPropertyChanged("Contact1_DisplayNameShort");
				}
			}
		}

        [IncludeIntoReport(false)]
        [NoLimitCheck]
		public string Contact2_DisplayNameShort
		{
			get { return m_contact2_DisplayNameShort; }
			private set
			{
				if (m_contact2_DisplayNameShort != value)
				{
					m_contact2_DisplayNameShort = value;
					OnPropertyChanged("Contact2_DisplayNameShort");
				}
			}
		}

        [IncludeIntoReport(false)]
        [NoLimitCheck]
		public string Contact3_DisplayNameShort
		{
			get { return m_contact3_DisplayNameShort; }
			private set
			{
				if (m_contact3_DisplayNameShort != value)
				{
					m_contact3_DisplayNameShort = value;
					OnPropertyChanged("Contact3_DisplayNameShort");
				}
			}
		}

        [IncludeIntoReport(false)]
        [NoLimitCheck]
		public string Contact4_DisplayNameShort
		{
			get { return m_contact4_DisplayNameShort; }
			private set
			{
				if (m_contact4_DisplayNameShort != value)
				{
					m_contact4_DisplayNameShort = value;
					OnPropertyChanged("Contact4_DisplayNameShort");
				}
			}
		}
        #endregion Properties

        #region Abstract class methods implementation

        /// <summary>
        /// Both overloads create the timetable for this method type. The casts require the root and
        /// the companions to be of the concrete UID types.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new UIDTimetable((UIDMethod)root, type);
        }

        protected override MethodBaseTypeTimetable CreateTimeTable(
            MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        {
            return new UIDTimetable((UIDMethod)root, (UIDTimetable)lower, (UIDTimetable)upper, (UIDTimetable)fullDefault, (UIDTimetable)defaultData);
        }

        /// <summary>
        /// Starting from the base result, CheckIfMissing and CheckIfUnnecessary compare whether the
        /// configuration offers an analog output source with whether this method holds one. Either
        /// mismatch can raise the resolution to AdaptToConfig through ret. When both are true, the
        /// module type is compared without regard to case, so types that differ only in letter case
        /// pass. Otherwise an error naming module and signal is added and AdaptToConfig is
        /// requested.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            var ret = base.OnIsConsistentWithConfig(inconsistencies);

            CheckIfMissing("AnalogOutSource", UIDMethodResources.Property_AnalogOutSource, AnalogOutSourceSpecified, m_analogOutSourceMethodValid, inconsistencies, ref ret, ResolutionEnum.AdaptToConfig);
            CheckIfUnnecessary("AnalogOutSource", UIDMethodResources.Property_AnalogOutSource, AnalogOutSourceSpecified, m_analogOutSourceMethodValid, inconsistencies, ref ret, ResolutionEnum.AdaptToConfig);
			if (AnalogOutSourceSpecified && m_analogOutSourceMethodValid)
			{
				if( string.Compare(AnalogOutSource.ModuleType, Configuration.AnalogOutSource.SourceModuleType, true, CultureInfo.InvariantCulture) != 0 )		// comparison is not case-sensitive
				{
					string message = string.Format(UIDMethodResources.MethodVerificationError_MethodAnalogOutSourceModuleTypeDoesNotMatchConfig, 
						Configuration.AnalogOutSource.SourceModuleType + ":" + AnalogOutSource.SignalNumber,
						AnalogOutSource.ModuleType + ":" + AnalogOutSource.SignalNumber);
					inconsistencies.Add(new BOValidationError("AnalogOutSource", "Property_AnalogOutSource", null, message, this, Root));
					ret = ResolutionEnum.AdaptToConfig;
				}
			}
            return ret;
        }
        /// <summary>
        /// Runs the base adaptation, then brings the analog output source in line with the
        /// configuration. Nothing changes when the configuration offers no source, and the valid
        /// flag is not cleared in that case.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            // Only the lower and upper limit instances copy the configured range into MinValue and
            // MaxValue (the lower limits its lower end, the upper limits its upper end), so limits
            // follow the configuration while normal method data keeps its own values unless it had
            // no valid source.
            if( TypeOfData == Agilent.DriverBase.DriverBaseBO.MethodPart.DataType.Lower ||
                TypeOfData == Agilent.DriverBase.DriverBaseBO.MethodPart.DataType.Upper )
            {
                if (AnalogOutSourceSpecified)
                {
					// MinValue and MaxValue both receive this single limit. A lower-limit instance
					// pins its range to the configured lower limit, and an upper-limit instance
					// pins it to the configured upper limit.
					double limit = TypeOfData == Agilent.DriverBase.DriverBaseBO.MethodPart.DataType.Lower ? Configuration.AnalogOutSource.LowerLimit : Configuration.AnalogOutSource.UpperLimit;
					AnalogOutSource.MinValue = limit;
					AnalogOutSource.MaxValue = limit;
				}
            }

            // Runs for every data type, after the limit block above. Without a valid source, all
            // four fields are copied from the configuration and the source is marked valid. For a
            // lower-limit instance with configured limits 0 and 10, MinValue ends at 0 and
            // MaxValue at 10, replacing the 0 set above. A valid source only has its module type
            // and signal number corrected and keeps its own range.
            if (AnalogOutSourceSpecified)
            {
                if (!m_analogOutSourceMethodValid)
				{
					AnalogOutSource.ModuleType = Configuration.AnalogOutSource.SourceModuleType;
					AnalogOutSource.SignalNumber = Configuration.AnalogOutSource.SignalNumber;
					AnalogOutSource.MinValue = Configuration.AnalogOutSource.LowerLimit;
					AnalogOutSource.MaxValue = Configuration.AnalogOutSource.UpperLimit;
					m_analogOutSourceMethodValid = true;
				}
                else
                {
					if( string.Compare(AnalogOutSource.ModuleType, Configuration.AnalogOutSource.SourceModuleType, true, CultureInfo.InvariantCulture) != 0)		// comparison is not case-sensitive
					{
						AnalogOutSource.ModuleType = Configuration.AnalogOutSource.SourceModuleType;
					}
					if( AnalogOutSource.SignalNumber != Configuration.AnalogOutSource.SignalNumber )
					{
						AnalogOutSource.SignalNumber = Configuration.AnalogOutSource.SignalNumber;
					}
                }
            }

        }

        #endregion

        #region Serialization / Deserialization

        /// <summary>
        /// Supplies the serializer object that OnCopyFromSerializer and OnCopyToSerializer cast to
        /// Serializer.UIDMethod.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.UIDMethod();
        }

        /// <summary>
        /// src must be a UIDMethod, or the cast throws. The valid flag is copied together with the
        /// analog output source, so the copy keeps the same consistency state for
        /// OnIsConsistentWithConfig and OnAdaptToConfig.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            var me = (UIDMethod) src;

            AnalogOutSource.CopyFrom(me.AnalogOutSource);
            m_analogOutSourceMethodValid = me.m_analogOutSourceMethodValid;
            AnalogInSource.CopyFrom(me.AnalogInSource);
            AdvancedExtContacts.CopyFrom(me.AdvancedExtContacts);
			VoltageOutPorts.CopyFrom(me.VoltageOutPorts);
            Peakwidth = me.Peakwidth;
            ExpectedERIMode = me.ExpectedERIMode;
        }

        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);
            var ser = (Serializer.UIDMethod)serObject;

            // The valid flag is set from whether the serialized object carries an analog output
            // source, before that source is read, because the branch for data without
            // infrastructure data passes the flag on.
            m_analogOutSourceMethodValid = ser.AnalogOutSource != null;

            FromSerObject(AnalogInSource, ser.AnalogInSource);
            FromSerObject(AdvancedExtContacts, ser.AdvancedExtContacts);
			FromSerObject(VoltageOutPorts, ser.VoltageOutPorts);
            Peakwidth = FromSerInt(ser.Peakwidth);
            // The stored serializer value goes through UIDHelper.MapERIMode before FromSerEnum
            // turns it into ERIModeEnum. OnCopyToSerializer maps it back through the same helper.
            ExpectedERIMode = FromSerEnum<ERIModeEnum>(UIDHelper.MapERIMode(ser.ExpectedERIMode));

            // Without infrastructure data, the source is read with FullDefault's source and the
            // valid flag passed along. With it, the source is read only when the configuration
            // offers one and is left untouched otherwise.
            if(ContainsInfrastructureData == false)
            {//IBData was serialized with old BOM
                FromSerObject(AnalogOutSource, ser.AnalogOutSource, FullDefault.AnalogOutSource, m_analogOutSourceMethodValid );
            }
            else
            {
                if (AnalogOutSourceSpecified)
                    FromSerObject(AnalogOutSource, ser.AnalogOutSource);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var ser = (Agilent.LCDrivers.UID.Serializer.UIDMethod)serObj;

            // The analog output source goes through the overload that takes
            // AnalogOutSourceSpecified. OnCopyFromSerializer treats a null source in the
            // serializer object as no valid source.
            ser.AnalogOutSource = ToSerObject<Serializer.AnalogOutSourceMethodType>(AnalogOutSource, AnalogOutSourceSpecified);
            ser.AnalogInSource = ToSerObject<Serializer.AnalogInSourceMethodType>(AnalogInSource);
            ser.AdvancedExtContacts = ToSerObject<Serializer.UIDMethodAdvancedExtContacts>(AdvancedExtContacts);
			ser.VoltageOutPorts = ToSerObject<Serializer.VoltageOutPortsMethodType>(VoltageOutPorts);
            ser.Peakwidth = Peakwidth;
            ser.ExpectedERIMode = UIDHelper.MapERIMode(ExpectedERIMode);
        }

        #endregion 

        #region type overrides

        /// <summary>
        /// Each of these hides the base member with a typed version that casts the base value, so a
        /// base value of another type makes the cast throw. All of them are kept out of reports and
        /// limit checks.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public new UIDConfig Configuration { get { return (UIDConfig)base.Configuration; } }

        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public new UIDMethod LowerLimit { get { return (UIDMethod)base.LowerLimit; } }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public new UIDMethod UpperLimit { get { return (UIDMethod)base.UpperLimit; } }

        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public new UIDMethod FullDefault { get { return (UIDMethod)base.FullDefault; } }

        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public new UIDMethod Default { get { return (UIDMethod)base.Default; } }

        #endregion
    }
}
