/*
 * Represents a device method made of four nested parts (advanced external contacts, analog output
 * source, analog input source, voltage output ports) plus a peak-width code and an expected ERI
 * mode. Instances come from the nested configuration factory, either as plain data of a given kind
 * or assembled from lower, upper, full-default and default methods. Each constructor builds the
 * nested parts, registers them with the base class and then derives the configuration-dependent
 * state: whether an analog output source is available and the display names of the four contacts.
 * The same state is rebuilt after each configuration change, and the consistency check and
 * adaptation use it. The serialization overrides move the same members to and from a
 * Serializer.UIDMethod object.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class UIDMethod : LCMethodBaseType, IUIDMethod
    {
        /// <summary>
        /// Builds a new list on each call with two entries, each pairing a timetable function type
        /// with the resource label shown for it.
        /// </summary>
        public static List<TimetableFunctionMapping> GetFunctionMappings(UIDConfig configuration)
        {
            return new List<TimetableFunctionMapping>() {
                    new TimetableFunctionMapping(typeof(ChangeAdvancedExternalContacts), UIDMethodResources.TT_ChangeAdvancedExternalContacts),
                    new TimetableFunctionMapping(typeof(GeneratePulseOnExtContactType), UIDMethodResources.TT_GeneratePulseOnExtContact)
                };
        }

        /// <summary>
        /// Pairs nine resource labels with the integer codes -1 through 7 in ascending order.
        /// Peakwidth stores the chosen code as a plain int, so the first entry is stored as -1 and
        /// the last as 7.
        /// </summary>
        public static List<EnumerationValue> GetPeakwidthValueStringList()
        {
            return new List<EnumerationValue>() 
            {
                new EnumerationValue(UIDMethodResources.String_Peakwidth_0_03125, -1),
                new EnumerationValue(UIDMethodResources.String_Peakwidth_0_0625, 0),
                new EnumerationValue(UIDMethodResources.String_Peakwidth_0_125, 1),
                new EnumerationValue(UIDMethodResources.String_Peakwidth_0_25, 2),
                new EnumerationValue(UIDMethodResources.String_Peakwidth_0_5, 3),
                new EnumerationValue(UIDMethodResources.String_Peakwidth_1, 4),
                new EnumerationValue(UIDMethodResources.String_Peakwidth_2, 5),
                new EnumerationValue(UIDMethodResources.String_Peakwidth_4, 6),                           
                new EnumerationValue(UIDMethodResources.String_Peakwidth_8, 7),
            };
        }

        /// <summary>
        /// Builds the choices from the modes the configuration's device capability lists as
        /// supported. The order follows that list, and an empty list gives an empty result.
        /// </summary>
        public static List<EnumerationValue> GetExpectedERIModeEnumStringList(UIDConfig configuration)
        {
            // Looks up the display text for each mode value in the UIDMethodResources resource
            // manager.
            ResourceMapper mapper = new ResourceMapper(UIDMethodResources.ResourceManager);

            List<EnumerationValue> result = new List<EnumerationValue>();

            foreach (SupportedERIModeType entry in configuration.DeviceCapability.SupportedERIModes)
            {
                // Each entry keeps the raw mode value, so a selection maps straight back to
                // ExpectedERIMode.
                result.Add(new EnumerationValue(mapper.GetEnumValue(entry.ERIMode), entry.ERIMode));
            }

            return result;
        }

        /// <summary>
        /// Instance method, because the labels are the short contact names derived from this
        /// method's configuration. Those names are set in the constructor and refreshed after a
        /// configuration change, so the list reflects the configuration current at the time of the
        /// call. Each label is paired with contacts A to D in order.
        /// </summary>
        public List<EnumerationValue> GetAdvancedExtContactShortNameList()
        {
            return new List<EnumerationValue>() 
            {
                new EnumerationValue(Contact1_DisplayNameShort, ExtContactsEnum.ExtContact_A),
                new EnumerationValue(Contact2_DisplayNameShort, ExtContactsEnum.ExtContact_B),
                new EnumerationValue(Contact3_DisplayNameShort, ExtContactsEnum.ExtContact_C),
                new EnumerationValue(Contact4_DisplayNameShort, ExtContactsEnum.ExtContact_D),
            };
        }

        /// <summary>
        /// Hands out the factory that the method base infrastructure uses to create instances of
        /// this class for the given configuration.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }

        private class MyMethodConfiguration : MethodPart.MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
                : base(boAccess, config)
            {
            }
            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new UIDMethod(this, type);
            }
            /// <summary>
            /// Every argument is cast to UIDMethod, so passing a method of another type throws
            /// InvalidCastException.
            /// </summary>
            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                return new UIDMethod(this, (UIDMethod)lower, (UIDMethod)upper, (UIDMethod)fullDefault, (UIDMethod)defaultData);
            }
        }

        #region Implemenation

        #region Constructors and initialization

        /// <summary>
        /// Shared final step of both constructors. It runs only after the nested parts exist.
        /// </summary>
        private void Init()
        {
            UpdateConfigBackingFields();
        }

        internal UIDMethod(IMethodConfiguration configuration, MethodPart.DataType type)
            : base(configuration, type)
        {
            // Each nested part gets this method as its owner and the same data type as the method
            // itself.
            this.m_advancedExtContacts = new AdvancedExtContactsType(this, type);
            this.m_analogOutSourceMethod = new AnalogOutSourceMethodType(this, type);
            this.m_analogInSourceMethod = new AnalogInSourceMethodType(this, type);
            this.m_VoltageOutPortsMethod = new VoltageOutPortsMethodType(this, type);
            // Registers the parts with the base class so it can treat them as children of this
            // method.
            RegisterNestedObject(this.m_advancedExtContacts);
            RegisterNestedObject(this.m_analogOutSourceMethod);
            RegisterNestedObject(this.m_analogInSourceMethod);
            RegisterNestedObject(this.m_VoltageOutPortsMethod);
            // Runs last because the derived state reads Configuration, which the base constructor
            // supplies.
            Init();
        }

        /// <summary>
        /// Builds each nested part from the matching parts of the four source methods. All four
        /// sources must be non-null, because each one is dereferenced here.
        /// </summary>
        internal UIDMethod(IMethodConfiguration configuration, UIDMethod lower, UIDMethod upper, UIDMethod fullDefault, UIDMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            this.m_advancedExtContacts = new AdvancedExtContactsType(this, (lower).AdvancedExtContacts, (upper).AdvancedExtContacts, (fullDefault).AdvancedExtContacts, (defaultData).AdvancedExtContacts);
            this.m_analogOutSourceMethod = new AnalogOutSourceMethodType(this, lower.AnalogOutSource, upper.AnalogOutSource, fullDefault.AnalogOutSource, defaultData.AnalogOutSource);
            this.m_analogInSourceMethod = new AnalogInSourceMethodType(this, (lower).AnalogInSource, (upper).AnalogInSource, (fullDefault).AnalogInSource, (defaultData).AnalogInSource);
            this.m_VoltageOutPortsMethod = new VoltageOutPortsMethodType(this, (lower).VoltageOutPorts, (upper).VoltageOutPorts, (fullDefault).VoltageOutPorts, (defaultData).VoltageOutPorts);
            RegisterNestedObject(this.m_advancedExtContacts);
            RegisterNestedObject(this.m_analogOutSourceMethod);
            RegisterNestedObject(this.m_analogInSourceMethod);
            RegisterNestedObject(this.m_VoltageOutPortsMethod);
            Init();
        }

        /// <summary>
        /// The first call copies the current supported flag into AnalogOutSourceSpecified.
        /// Assigning IsAnalogOutSourceSupported afterwards calls it again only if the flag changes.
        /// Either way, AnalogOutSourceSpecified ends up equal to
        /// Configuration.AnalogOutSourceSpecified. For example, if both flags start false and the
        /// configuration now reports true, the first call changes nothing, and the assignment then
        /// sets Specified to true and raises its change notification.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            this.UpdateAnalogOutSourceSpecified();
            UpdateExtContactNames();

            this.IsAnalogOutSourceSupported = Configuration.AnalogOutSourceSpecified;
        }

        /// <summary>
        /// Each of the four contacts is handled the same way. Without a configured name, the long
        /// and short names are the plain resource labels. With a configured name, the names come
        /// from the shared format string, which receives the plain label as the first argument and
        /// the configured name as the second.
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
                Contact1_DisplayName = string.Format(UIDMethodResources.String_ExtContactNameFormatString
                                                    , UIDMethodResources.Property_AdvancedExtContacts_Contact1
                                                    , Configuration.ExtContactNames.Contact1);
                Contact1_DisplayNameShort = string.Format(UIDMethodResources.String_ExtContactNameFormatString
                                                    , UIDMethodResources.String_Contact1ShortName
                                                    , Configuration.ExtContactNames.Contact1);
            }

            if (!Configuration.ExtContactNames.Contact2Specified)
            {
                Contact2_DisplayName = UIDMethodResources.Property_AdvancedExtContacts_Contact2;
                Contact2_DisplayNameShort = UIDMethodResources.String_Contact2ShortName;
            }
            else
            {
                Contact2_DisplayName = string.Format(UIDMethodResources.String_ExtContactNameFormatString
                                                    , UIDMethodResources.Property_AdvancedExtContacts_Contact2
                                                    , Configuration.ExtContactNames.Contact2);
                Contact2_DisplayNameShort = string.Format(UIDMethodResources.String_ExtContactNameFormatString
                                                    , UIDMethodResources.String_Contact2ShortName
                                                    , Configuration.ExtContactNames.Contact2);
            }

            if (!Configuration.ExtContactNames.Contact3Specified)
            {
                Contact3_DisplayName = UIDMethodResources.Property_AdvancedExtContacts_Contact3;
                Contact3_DisplayNameShort = UIDMethodResources.String_Contact3ShortName;
            }
            else
            {
                Contact3_DisplayName = string.Format(UIDMethodResources.String_ExtContactNameFormatString
                                                    , UIDMethodResources.Property_AdvancedExtContacts_Contact3
                                                    , Configuration.ExtContactNames.Contact3);
                Contact3_DisplayNameShort = string.Format(UIDMethodResources.String_ExtContactNameFormatString
                                                    , UIDMethodResources.String_Contact3ShortName
                                                    , Configuration.ExtContactNames.Contact3);
            }

            if (!Configuration.ExtContactNames.Contact4Specified)
            {
                Contact4_DisplayName = UIDMethodResources.Property_AdvancedExtContacts_Contact4;
                Contact4_DisplayNameShort = UIDMethodResources.String_Contact4ShortName;
            }
            else
            {
                Contact4_DisplayName = string.Format(UIDMethodResources.String_ExtContactNameFormatString
                                                    , UIDMethodResources.Property_AdvancedExtContacts_Contact4
                                                    , Configuration.ExtContactNames.Contact4);
                Contact4_DisplayNameShort = string.Format(UIDMethodResources.String_ExtContactNameFormatString
                                                    , UIDMethodResources.String_Contact4ShortName
                                                    , Configuration.ExtContactNames.Contact4);
            }

        }

        /// <summary>
        /// Runs the base handling first, then recomputes the analog output availability and the
        /// contact names so they match the new configuration.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }
        #endregion

        #region Properties for Members

        public AdvancedExtContactsType AdvancedExtContacts
        {
            get { return this.m_advancedExtContacts; }
        }
        /// <summary>
        /// The explicit interface members return the same nested objects as the public typed
        /// properties.
        /// </summary>
        IAdvancedExtContacts IUIDMethod.AdvancedExtContacts { get { return AdvancedExtContacts; } }

        IAnalogOutSourceMethod IUIDMethod.AnalogOutSource { get { return AnalogOutSource; } }
        public AnalogOutSourceMethodType AnalogOutSource
        {
            get { return this.m_analogOutSourceMethod; }
        }

        /// <summary>
        /// Derived from the configuration and never set from outside. The change notification fires
        /// only when the value actually flips.
        /// </summary>
        public bool AnalogOutSourceSpecified
        {
            get { return this.m_analogOutSourceMethodSpecified; }
            private set
            {
                if (this.m_analogOutSourceMethodSpecified != value)
                {
                    this.m_analogOutSourceMethodSpecified = value;
                    this.OnPropertyChanged("AnalogOutSourceSpecified");
                }
            }
        }
        /// <summary>
        /// Caches the configuration's analog output flag. A change propagates at once into
        /// AnalogOutSourceSpecified.
        /// </summary>
        private bool IsAnalogOutSourceSupported
        {
            get { return this.m_isAnalogOutSourceSupported; }
            set
            {
                if (this.m_isAnalogOutSourceSupported != value)
                {
                    this.m_isAnalogOutSourceSupported = value;
                    UpdateAnalogOutSourceSpecified();
                }
            }
        }
        private void UpdateAnalogOutSourceSpecified()
        {
            this.AnalogOutSourceSpecified = IsAnalogOutSourceSupported;
        }

        IAnalogInSourceMethod IUIDMethod.AnalogInSource { get { return AnalogInSource; } }
        public AnalogInSourceMethodType AnalogInSource
        {
            get { return this.m_analogInSourceMethod; }
        }
        /// <summary>
        /// Holds one of the codes listed by GetPeakwidthValueStringList. It raises a change
        /// notification only when the value differs from the current one.
        /// </summary>
        public int Peakwidth
        {
            get { return this.m_peakWidth; }
            set
            {
                if (this.m_peakWidth != value)
                {
                    this.m_peakWidth = value;
                    this.OnPropertyChanged("Peakwidth");
                }
            }
        }
        IVoltageOutPortsMethodType IUIDMethod.VoltageOutPorts { get { return VoltageOutPorts; } }
        public VoltageOutPortsMethodType VoltageOutPorts
        {
            get { return this.m_VoltageOutPortsMethod; }
        }
        /// <summary>
        /// Chosen from the modes offered by GetExpectedERIModeEnumStringList. It raises a change
        /// notification only on an actual change.
        /// </summary>
        public ERIModeEnum ExpectedERIMode
        {
            get { return this.m_expectedERIMode; }

            set
            {
                if (this.m_expectedERIMode != value)
                {
                    this.m_expectedERIMode = value;
                    this.OnPropertyChanged("ExpectedERIMode");
                }
            }
        }
        /// <summary>
        /// The four long contact names are derived in UpdateExtContactNames and are read-only from
        /// outside. They carry the same IncludeIntoReport(false) and NoLimitCheck(true) attributes
        /// as the type-safe configuration and limit properties.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Contact1_DisplayName
        {
            get { return this.m_contact1_DisplayName; }
            private set
            {
                if (this.m_contact1_DisplayName != value)
                {
                    this.m_contact1_DisplayName = value;
                    this.OnPropertyChanged("Contact1_DisplayName");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Contact2_DisplayName
        {
            get { return this.m_contact2_DisplayName; }
            private set
            {
                if (this.m_contact2_DisplayName != value)
                {
                    this.m_contact2_DisplayName = value;
                    this.OnPropertyChanged("Contact2_DisplayName");
                }
            }
        }
            [IncludeIntoReport(false)]
            [NoLimitCheck(true)]
        public string Contact3_DisplayName
        {
            get { return this.m_contact3_DisplayName; }
            private set
            {
                if (this.m_contact3_DisplayName != value)
                {
                    this.m_contact3_DisplayName = value;
                    this.OnPropertyChanged("Contact3_DisplayName");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Contact4_DisplayName
        {
            get { return this.m_contact4_DisplayName; }
            private set
            {
                if (this.m_contact4_DisplayName != value)
                {
                    this.m_contact4_DisplayName = value;
                    this.OnPropertyChanged("Contact4_DisplayName");
                }
            }
        }
      
        /// <summary>
        /// The short counterparts of the contact names serve as the labels returned by
        /// GetAdvancedExtContactShortNameList.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Contact1_DisplayNameShort
        {
            get { return this.m_contact1_DisplayNameShort; }
            private set
            {
                if (this.m_contact1_DisplayNameShort != value)
                {
                    this.m_contact1_DisplayNameShort = value;
                    this.OnPropertyChanged("Contact1_DisplayNameShort");
                }
            }
         }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Contact2_DisplayNameShort
        {
            get { return this.m_contact2_DisplayNameShort; }
            private set
            {
                if (this.m_contact2_DisplayNameShort != value)
                {
                    this.m_contact2_DisplayNameShort = value;
                    this.OnPropertyChanged("Contact2_DisplayNameShort");
                }
            }
        }
            [NoLimitCheck(true)]
            [IncludeIntoReport(false)]
        public string Contact3_DisplayNameShort
        {
            get { return this.m_contact3_DisplayNameShort; }
            private set
            {
                if (this.m_contact3_DisplayNameShort != value)
                {
                    this.m_contact3_DisplayNameShort = value;
                    this.OnPropertyChanged("Contact3_DisplayNameShort");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Contact4_DisplayNameShort
        {
            get { return this.m_contact4_DisplayNameShort; }
            private set
            {
                if (this.m_contact4_DisplayNameShort != value)
                {
                    this.m_contact4_DisplayNameShort = value;
                    this.OnPropertyChanged("Contact4_DisplayNameShort");
                }
            }
        }
        #endregion

        #region Timetable handling

        /// <summary>
        /// Both overloads create the device-specific UIDTimetable. The casts require the root and
        /// the source timetables to be of the matching types.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new UIDTimetable((UIDMethod)root, type);
        }

        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root,
            MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper,
            MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        {
            return new UIDTimetable((UIDMethod)root, (UIDTimetable)lower, (UIDTimetable)upper, (UIDTimetable)fullDefault, (UIDTimetable)defaultData);
        }

        #endregion

        #region Consistency Check & Adaptoion to Config

        /// <summary>
        /// Starts from the base result and lowers it to ManualResolutionRecommended for each analog
        /// output problem found.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);

            // The missing and unnecessary checks compare whether the configuration offers an
            // analog output source (the Specified flag) with whether this method carries valid
            // data for it.
            CheckIfMissing("AnalogOutSource", UIDMethodResources.Property_AnalogOutSource, AnalogOutSourceSpecified,
                    this.m_analogOutSourceMethodValid, inconsistencies, ref result, ResolutionEnum.ManualResolutionRecommended);

            CheckIfUnnecessary("AnalogOutSource", UIDMethodResources.Property_AnalogOutSource, AnalogOutSourceSpecified,
                    this.m_analogOutSourceMethodValid, inconsistencies, ref result, ResolutionEnum.ManualResolutionRecommended);

            // The module comparison runs only when both flags hold, since otherwise the two checks
            // above have already reported the mismatch.
            if (AnalogOutSourceSpecified && this.m_analogOutSourceMethodValid)
            {
                // The comparison ignores case and uses the invariant culture, so "ModA" in the
                // configuration and "moda" in the method count as a match and no error is added.
                if (String.Compare(AnalogOutSource.ModuleType, Configuration.AnalogOutSource.SourceModuleType, true, CultureInfo.InvariantCulture) != 0)
                {
                    string description = string.Format(UIDMethodResources.MethodVerificationError_MethodAnalogOutSourceModuleTypeDoesNotMatchConfig,
                        string.Format("{0}:{1}", Configuration.AnalogOutSource.SourceModuleType, AnalogOutSource.SignalNumber),
                        string.Format("{0}:{1}", AnalogOutSource.ModuleType, AnalogOutSource.SignalNumber)
                        );
                    // Records the mismatch against the AnalogOutSource property of this method and
                    // its root. The result is then forced to manual resolution regardless of what
                    // earlier checks returned.
                    inconsistencies.Add(new BOValidationError("AnalogOutSource", "Property_AnalogOutSource", null, description, this, this.Root));
                    result = ResolutionEnum.ManualResolutionRecommended;
                }
            }

            return result;
        }

        /// <summary>
        /// Runs the base adaptation first, then brings the analog output source in line with the
        /// configuration.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            // Only default and full-default data take the configured lower and upper limits as
            // MinValue and MaxValue, whenever the source is specified.
            if (this.TypeOfData == MethodPart.DataType.Default || this.TypeOfData == MethodPart.DataType.FullDefault)
            {
                if (AnalogOutSourceSpecified)
                {
                    AnalogOutSource.MinValue = Configuration.AnalogOutSource.LowerLimit;
                    AnalogOutSource.MaxValue = Configuration.AnalogOutSource.UpperLimit;
                }
            }

            // If the configuration offers a source but the method has no valid data for it, all
            // four values are filled from the configuration and the data is marked valid. The
            // else-if branch below then covers later calls. When the configuration offers no
            // source, nothing is changed and the valid flag stays as it was.
            if (AnalogOutSourceSpecified && !this.m_analogOutSourceMethodValid)
            {
                AnalogOutSource.ModuleType = Configuration.AnalogOutSource.SourceModuleType;
                AnalogOutSource.SignalNumber = Configuration.AnalogOutSource.SignalNumber;
                AnalogOutSource.MinValue = Configuration.AnalogOutSource.LowerLimit;
                AnalogOutSource.MaxValue = Configuration.AnalogOutSource.UpperLimit;
                this.m_analogOutSourceMethodValid = true;
            }
            else if (AnalogOutSourceSpecified && this.m_analogOutSourceMethodValid)
            {
                // Already valid data keeps its own limits, and only the module type and signal
                // number follow the configuration.
                if (String.Compare(AnalogOutSource.ModuleType, Configuration.AnalogOutSource.SourceModuleType, true, CultureInfo.InvariantCulture) != 0)
                {
                    // No MinValue no MaxValue - impossible to adapt those generic values since ModuleType is modified!
                    AnalogOutSource.ModuleType = Configuration.AnalogOutSource.SourceModuleType;
                }

                if (AnalogOutSource.SignalNumber != Configuration.AnalogOutSource.SignalNumber)
                {
                    // No MinValue no MaxValue - impossible to adapt those generic values since SignalNumber is modified!
                    AnalogOutSource.SignalNumber = Configuration.AnalogOutSource.SignalNumber;
                }
            }
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Supplies the empty serializer object that the base serialization fills in
        /// OnCopyToSerializer.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.UIDMethod();
        }

        /// <summary>
        /// The source must be a UIDMethod, or the cast throws. AnalogOutSourceSpecified is not
        /// copied, because it always follows this method's own configuration.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            UIDMethod typedSource = (UIDMethod)src;
            this.AnalogOutSource.CopyFrom(typedSource.AnalogOutSource);
            // The valid flag is copied directly, with no change notification, so the copy carries
            // the same state for the next consistency check and adaptation.
            this.m_analogOutSourceMethodValid = typedSource.m_analogOutSourceMethodValid;
            this.AnalogInSource.CopyFrom(typedSource.AnalogInSource);
            this.AdvancedExtContacts.CopyFrom(typedSource.AdvancedExtContacts);
            this.VoltageOutPorts.CopyFrom(typedSource.VoltageOutPorts);
            this.Peakwidth = typedSource.Peakwidth;
            this.ExpectedERIMode = typedSource.ExpectedERIMode;
        }

        /// <summary>
        /// The serializer object must be a Serializer.UIDMethod. The remaining parts and values are
        /// read unconditionally, and the analog output source is read last because its handling
        /// depends on the flags set above.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);
            Serializer.UIDMethod typedSrc = (Serializer.UIDMethod)serObject;

            // The presence of the analog output source in the stream becomes the validity flag
            // that the consistency check and adaptation later rely on.
            this.m_analogOutSourceMethodValid = (typedSrc.AnalogOutSource != null);
            FromSerObject(AnalogInSource, typedSrc.AnalogInSource);
            FromSerObject(this.AdvancedExtContacts, typedSrc.AdvancedExtContacts);
            FromSerObject(this.VoltageOutPorts, typedSrc.VoltageOutPorts);

            Peakwidth = FromSerInt(typedSrc.Peakwidth);
            // The stored mode goes through UIDHelper.MapERIMode before enum conversion.
            // OnCopyToSerializer maps it in the opposite direction.
            ExpectedERIMode = FromSerEnum<ERIModeEnum>(UIDHelper.MapERIMode(typedSrc.ExpectedERIMode));

            // With infrastructure data, the source is read only when the current configuration
            // offers one.
            if (ContainsInfrastructureData)
            {
                if (AnalogOutSourceSpecified)
                {
                    FromSerObject(AnalogOutSource, typedSrc.AnalogOutSource);
                }
            }
            else
            {
                // Otherwise the reader also receives the full default's analog output source and
                // the validity flag, so it has fallback values and the presence state to work
                // with.
                FromSerObject(AnalogOutSource, typedSrc.AnalogOutSource, this.FullDefault.AnalogOutSource,
                    this.m_analogOutSourceMethodValid);
            }
        }

        /// <summary>
        /// Writes the same members that OnCopyFromSerializer reads, so a round trip preserves them.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.UIDMethod typedSerObj = (Serializer.UIDMethod)serObj;

            // The Specified flag is passed along with the part, so whether the source is written
            // depends on the configuration.
            typedSerObj.AnalogOutSource = ToSerObject<Serializer.AnalogOutSourceMethodType>(AnalogOutSource, AnalogOutSourceSpecified);
            typedSerObj.AnalogInSource = ToSerObject<Serializer.AnalogInSourceMethodType>(AnalogInSource);
            typedSerObj.AdvancedExtContacts = ToSerObject<Serializer.UIDMethodAdvancedExtContacts>(AdvancedExtContacts);
            typedSerObj.VoltageOutPorts = ToSerObject<Serializer.VoltageOutPortsMethodType>(VoltageOutPorts);

            typedSerObj.Peakwidth = Peakwidth;
            // Peakwidth is written as the raw code, and the mode is mapped with
            // UIDHelper.MapERIMode to match how it is read back.
            typedSerObj.ExpectedERIMode = UIDHelper.MapERIMode(ExpectedERIMode);
        }
        #endregion

        #region Type-safe base class property overrides

        /// <summary>
        /// These properties hide the base members with typed versions. Each one casts, so the
        /// underlying objects must be of these types. FullDefault is used during deserialization.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new UIDConfig Configuration
        {
            get { return (UIDConfig)base.Configuration; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new UIDMethod LowerLimit
        {
            get { return (UIDMethod)base.LowerLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new UIDMethod UpperLimit
        {
            get { return (UIDMethod)base.UpperLimit; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new UIDMethod FullDefault
        {
            get { return (UIDMethod)base.FullDefault; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new UIDMethod Default
        {
            get { return (UIDMethod)base.Default; }
        }
        #endregion

        /// <summary>
        /// Created once per instance in the constructor and never replaced. Copying and
        /// deserialization fill these parts in place.
        /// </summary>
        private readonly AdvancedExtContactsType m_advancedExtContacts;
        private readonly AnalogOutSourceMethodType m_analogOutSourceMethod;
        private readonly AnalogInSourceMethodType m_analogInSourceMethod;
        private readonly VoltageOutPortsMethodType m_VoltageOutPortsMethod;

        /// <summary>
        /// Plain backing fields. Their properties raise notifications only on an actual change.
        /// </summary>
        private int m_peakWidth;
        private ERIModeEnum m_expectedERIMode;
        
        private string m_contact1_DisplayName;
        private string m_contact2_DisplayName;
        private string m_contact3_DisplayName;
        private string m_contact4_DisplayName;
        private string m_contact1_DisplayNameShort;
        private string m_contact2_DisplayNameShort;
        private string m_contact3_DisplayNameShort;
        private string m_contact4_DisplayNameShort;
        
        /// <summary>
        /// Mirrors the configuration, set through IsAnalogOutSourceSupported.
        /// </summary>
        private bool m_analogOutSourceMethodSpecified;
        /// <summary>
        /// True when this method holds usable analog output data. It is set by deserialization from
        /// the presence of the source, by copying, and by adaptation to the configuration.
        /// </summary>
        private bool m_analogOutSourceMethodValid;
        private bool m_isAnalogOutSourceSupported;

        #endregion
    }
}
