/*
 * Holds the method settings for a pump, a solvent selection valve and left and right valve heads,
 * and keeps them aligned with the instrument configuration. The constructors build the four nested
 * parts, register them and call Init. Init reads the configuration into the Supported flags, and
 * each Supported flag in turn sets its Specified flag. The consistency check compares each
 * Specified flag with a per-part valid flag, and each valve's position descriptions with the
 * configured position count. OnAdaptToConfig then loads defaults and trims or extends the
 * descriptions to repair what the check reports, while the copy and serializer functions move the
 * Use flags, valid flags and nested parts in and out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.FlexCube.Serializer;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Sealed method business object. The casting properties at the end expose its configuration,
    /// limit, default and root objects typed as FlexCube classes.
    /// </summary>
    public sealed class FlexCubeMethod : LCMethodBaseType, IFlexCubeMethod
    {
        #region Private Backing Fields

        /// <summary>
        /// The four nested parts are created in both constructors and registered as nested objects;
        /// the public setters below replace them by reference.
        /// </summary>
        private FlexCubePumpType m_pumpField;
        private FlexCubeValveType m_valveLeftField;
        private FlexCubeValveType m_valveRightField;
        private FlexCubeSSValvesType m_sSVField;

        /// <summary>
        /// Usage flags are set by the user or by copying. Any change to UsePump is mirrored into
        /// UseSSValve by the OnPropertyChanged override.
        /// </summary>
        private bool m_useSSValveField;
        private bool m_usePumpField;
        private bool m_useValveLeftField;
        private bool m_useValveRightField;

        /// <summary>
        /// Specified flags are driven from the matching Supported flags. They are passed to
        /// serialization and are used as the required side of the consistency check.
        /// </summary>
        private bool m_pumpSpecified;
        private bool m_ssvSpecified;
        private bool m_valveLeftSpecified;
        private bool m_valveRightSpecified;

        //config backed
        private bool m_pumpSupported;
        private bool m_ssvSupported;
        private bool m_valveLeftSupported;
        private bool m_valveRightSupported;

        /// <summary>
        /// Valid flags record whether a part holds real data. Serializer input sets them from
        /// presence, copying takes them from the source, and OnAdaptToConfig sets them to match the
        /// Specified flags.
        /// </summary>
        private bool m_pumpValid;
        private bool m_ssvValid;
        private bool m_valveLeftValid;
        private bool m_valveRightValid;

        #endregion

        #region Internal/Private Functions

        /// <summary>
        /// Factory for the private configuration class, whose CreateMethod overrides call the two
        /// internal constructors of this class.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }

        /// <summary>
        /// Not type bound attributes
        /// </summary>
        /// <remarks>This function don't have to be called again when TypeOfData is changed</remarks>
        private void Init()
        {
            //config backed attributes
            UpdateConfigBackingFields();

            //initialize specified attribute --> Careful: this fires an property changed event!
            UpdatePumpSpecified();
            // Each of these calls copies a Supported flag into its Specified flag. The Supported
            // setters already do this when their value changes; these calls also cover a flag
            // whose value stayed at its initial state.
            UpdateSSVSpecified();
            UpdateValveLeftSpecified();
            UpdateValveRightSpecified();
        }

        /// <summary>
        /// Full constructor
        /// </summary>
        /// <param name="configuration"></param>
        /// <param name="type"></param>
        internal FlexCubeMethod(IMethodConfiguration configuration, MethodPart.DataType type)
            : base(configuration, type)
        {
            // In the type-bound constructor each part gets this method as parent and the same data
            // type.
            m_pumpField = new FlexCubePumpType(this, type);
            m_valveLeftField = new FlexCubeValveType(this, type);
            m_valveRightField = new FlexCubeValveType(this, type);
            m_sSVField = new FlexCubeSSValvesType(this, type);
            // Registration hands each part to the base class as a nested object;
            // IgnoreDuringConfigConsistencyCheck later filters these nested objects by type.
            RegisterNestedObject(m_pumpField);
            RegisterNestedObject(m_valveLeftField);
            RegisterNestedObject(m_valveRightField);
            RegisterNestedObject(m_sSVField);
            // Init runs after the base constructor has supplied Configuration, which
            // UpdateConfigBackingFields reads.
            Init();
        }


        /// <summary>
        /// Full constructor
        /// </summary>
        /// <param name="configuration"></param>
        /// <param name="lower"></param>
        /// <param name="upper"></param>
        /// <param name="fullDefault"></param>
        /// <param name="defaultData"></param>
        internal FlexCubeMethod(IMethodConfiguration configuration, FlexCubeMethod lower, FlexCubeMethod upper, FlexCubeMethod fullDefault, FlexCubeMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            // Each part is built from the matching part of the four reference methods. The
            // null-conditional operator passes null for that part whenever a reference method is
            // itself null.
            m_pumpField = new FlexCubePumpType(this, lower?.Pump, upper?.Pump, fullDefault?.Pump, defaultData?.Pump);
            m_valveLeftField = new FlexCubeValveType(this, lower?.ValveLeft, upper?.ValveLeft, fullDefault?.ValveLeft, defaultData?.ValveLeft);
            m_valveRightField = new FlexCubeValveType(this, lower?.ValveRight, upper?.ValveRight, fullDefault?.ValveRight, defaultData?.ValveRight);
            m_sSVField = new FlexCubeSSValvesType(this, lower?.SSV, upper?.SSV, fullDefault?.SSV, defaultData?.SSV);
            RegisterNestedObject(m_pumpField);
            RegisterNestedObject(m_valveLeftField);
            RegisterNestedObject(m_valveRightField);
            RegisterNestedObject(m_sSVField);
            Init();
        }

        /// <summary>
        /// Casts root to FlexCubeMethod, so a root of another type throws InvalidCastException.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new FlexCubeTimetable((FlexCubeMethod)root, type);
        }

        /// <summary>
        /// The limit timetables must be FlexCubeTimetable instances; a null argument passes through
        /// the cast unchanged.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        {
            return new FlexCubeTimetable((FlexCubeMethod)root, (FlexCubeTimetable)lower, (FlexCubeTimetable)upper, (FlexCubeTimetable)fullDefault, (FlexCubeTimetable)defaultData);
        }

        #endregion

        #region Public Functions


        /// <summary>
        /// Can later be connected to the UI to inject certain translations some method are not visible for the system depending on the configuration
        /// </summary>
        /// <param name="configuration"></param>
        /// <param name="method"></param>
        /// <returns></returns>
        public static List<TimetableFunctionMapping> GetFunctionEnumStringList(FlexCubeConfig configuration, FlexCubeMethod method)
        {
            // Built from the configuration only. Example: both valve heads specified, pump
            // installed, no solvent selection valve gives two entries, the left and right
            // change-position functions. The pump functions need both pump and solvent selection
            // valve installed.
            List<TimetableFunctionMapping> retVal = new List<TimetableFunctionMapping>();
            if (configuration.ValveHeadLeftSpecified)
                retVal.Add(new TimetableFunctionMapping(typeof(ChangePositionValveLeft), FlexCubeMethodResources.TT_ChangePositionValveLeft));
            if (configuration.ValveHeadRightSpecified)
                retVal.Add(new TimetableFunctionMapping(typeof(ChangePositionValveRight), FlexCubeMethodResources.TT_ChangePositionValveRight));
            if (configuration.IsPumpInstalled && configuration.IsSolventSelectionValveInstalled)
            {
                retVal.Add(new TimetableFunctionMapping(typeof(PumpForVolume), FlexCubeMethodResources.TT_PumpForVolume));
                retVal.Add(new TimetableFunctionMapping(typeof(PumpForTime), FlexCubeMethodResources.TT_PumpForTime));
            }
            return retVal;
        }

        /// <summary>
        /// After the base handling, the Supported flags are re-derived from the new configuration,
        /// and any changed flag overwrites its Specified flag.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        #endregion

        #region Public Properties

        #region Usage Flags
        /// <summary>
        /// Each Use setter raises a change notification only when the value really changes.
        /// </summary>
        public bool UseValveLeft
        {
            get { return m_useValveLeftField; }
            set
            {
                if (m_useValveLeftField == value) return;
                m_useValveLeftField = value;
                OnPropertyChanged("UseValveLeft");
            }
        }

        public bool UseValveRight
        {
            get { return m_useValveRightField; }
            set
            {
                if (m_useValveRightField == value) return;
                m_useValveRightField = value;
                OnPropertyChanged("UseValveRight");
            }
        }

        /// <summary>
        /// Setting UsePump also sets UseSSValve to the same value through OnPropertyChanged.
        /// </summary>
        public bool UsePump
        {
            get { return m_usePumpField; }
            set
            {
                if (m_usePumpField == value) return;
                m_usePumpField = value;
                OnPropertyChanged("UsePump");
            }
        }

        public bool UseSSValve
        {
            get { return m_useSSValveField; }
            set
            {
                if (m_useSSValveField == value) return;
                m_useSSValveField = value;
                OnPropertyChanged("UseSSValve");
            }
        }
        #endregion


        #region specified flags
        /// <summary>
        /// The equality guard keeps repeated assignments from raising notifications. Note that Init
        /// and the Supported setters assign these flags.
        /// </summary>
        public bool PumpSpecified
        {
            get { return m_pumpSpecified; }
            set
            {
                if (value == m_pumpSpecified) return;
                m_pumpSpecified = value;
                OnPropertyChanged("PumpSpecified");
            }
        }

        public bool SSVSpecified
        {
            get { return m_ssvSpecified; }
            set
            {
                if (m_ssvSpecified == value) return;
                m_ssvSpecified = value;
                OnPropertyChanged("SSVSpecified");
            }
        }

        public bool ValveLeftSpecified
        {
            get { return m_valveLeftSpecified; }
            set
            {
                if (m_valveLeftSpecified == value) return;
                m_valveLeftSpecified = value;
                OnPropertyChanged("ValveLeftSpecified");
            }
        }

        public bool ValveRightSpecified
        {
            get { return m_valveRightSpecified; }
            set
            {
                if (m_valveRightSpecified == value) return;
                m_valveRightSpecified = value;
                OnPropertyChanged("ValveRightSpecified");
            }
        }

        #endregion

        #region Configuration backed Flags
        /// <summary>
        /// Set by UpdateConfigBackingFields. When the value changes, the matching Specified flag is
        /// overwritten with it, discarding any value assigned to Specified directly.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool PumpSupported
        {
            get { return m_pumpSupported; }
            set
            {
                if (value == m_pumpSupported) return;
                m_pumpSupported = value;
                OnPropertyChanged("PumpSupported");
                UpdatePumpSpecified();
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool SSVSupported
        {
            get { return m_ssvSupported; }
            set
            {
                if (m_ssvSupported == value) return;
                m_ssvSupported = value;
                OnPropertyChanged("SSVSupported");
                UpdateSSVSpecified();
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool ValveLeftSupported
        {
            get { return m_valveLeftSupported; }
            set
            {
                if (m_valveLeftSupported == value) return;
                m_valveLeftSupported = value;
                OnPropertyChanged("ValveLeftSupported");
                UpdateValveLeftSpecified();
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool ValveRightSupported
        {
            get { return m_valveRightSupported; }
            set
            {
                if (m_valveRightSupported == value) return;
                m_valveRightSupported = value;
                OnPropertyChanged("ValveRightSupported");
                UpdateValveRightSpecified();
            }
        }
        #endregion


        /// <summary>
        /// The setter swaps the instance and notifies only when a different object reference is
        /// assigned.
        /// </summary>
        public FlexCubePumpType Pump
        {
            get { return m_pumpField; }
            set
            {
                if (!ReferenceEquals(m_pumpField, value))
                {
                    m_pumpField = value;
                    OnPropertyChanged("Pump");
                }
            }
        }


        /// <summary>
        /// The interface view returns the same instance as the public property.
        /// </summary>
        IFlexCubePumpType IFlexCubeMethod.Pump => m_pumpField;


        /// <summary>
        /// The change notification is raised under the name ValveHeadLeft, not ValveLeft, so
        /// listeners must watch that name.
        /// </summary>
        public FlexCubeValveType ValveLeft
        {
            get { return m_valveLeftField; }
            set
            {
                if (!ReferenceEquals(m_valveLeftField, value))
                {
                    m_valveLeftField = value;
                    OnPropertyChanged("ValveHeadLeft");
                }
            }
        }


        IFlexCubeValveType IFlexCubeMethod.ValveLeft => m_valveLeftField;


        /// <summary>
        /// The notification name here is ValveHeadRight.
        /// </summary>
        public FlexCubeValveType ValveRight
        {
            get { return m_valveRightField; }
            set
            {
                if (!ReferenceEquals(m_valveRightField, value))
                {
                    m_valveRightField = value;
                    OnPropertyChanged("ValveHeadRight");
                }
            }
        }


        IFlexCubeValveType IFlexCubeMethod.ValveRight => m_valveRightField;


        /// <summary>
        /// Replaced by reference like the other parts, notifying as SSV.
        /// </summary>
        public FlexCubeSSValvesType SSV
        {
            get { return m_sSVField; }
            set
            {
                if (!ReferenceEquals(m_sSVField, value))
                {
                    m_sSVField = value;
                    OnPropertyChanged("SSV");
                }
            }
        }

        IFlexCubeSSValvesType IFlexCubeMethod.SSV => m_sSVField;

        #endregion


        #region Resource accessor functions

        /// <summary>
        /// The result is the same for either timeTableMode value: channel A, then channel B, each
        /// with its localized text.
        /// </summary>
        public static List<EnumerationValue> GetSolventChanelStringList(bool timeTableMode)
        {
            List<EnumerationValue> retVal = new List<EnumerationValue>();
            retVal.Add(new EnumerationValue(FlexCubeMethodResources.Enum_SolventChanelEnum_Channel_A, SolventChannelEnum.Channel_A));
            retVal.Add(new EnumerationValue(FlexCubeMethodResources.Enum_SolventChanelEnum_Channel_B, SolventChannelEnum.Channel_B));
            return retVal;
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// The base notification goes out first. A UsePump change then assigns UseSSValve; that
        /// setter's guard skips the event when the values already match, and its own notification
        /// does not re-enter this branch.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "UsePump")
            {
                UseSSValve = UsePump;
            }
        }

        #endregion

        #region Check and Adaption functions

        /// <summary>
        /// Valve parts are left out of the generic nested check. OnIsConsistentWithConfig checks
        /// them explicitly through XCheckAssembly and the position-count comparison.
        /// </summary>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            if (nestedObject is FlexCubeValveType)
                return true;
            else
                return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }


        //check the consistency of this object with the configuration
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            // The base result is the starting level. Every check below only raises the result,
            // comparing with < before assigning, and never lowers it.
            ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);

            // For each part, the Specified flag is passed as required and the valid flag as
            // available.
            XCheckAssembly("Pump", FlexCubeMethodResources.Property_Pump, PumpSpecified, m_pumpValid, inconsistencies, ref result);
            XCheckAssembly("SSV", FlexCubeMethodResources.Property_SSV, SSVSpecified, m_ssvValid, inconsistencies, ref result);
            XCheckAssembly("ValveLeft", FlexCubeMethodResources.Property_ValveLeft, ValveLeftSpecified, m_valveLeftValid, inconsistencies, ref result);
            // Example: 6 configured positions and 4 descriptions gives AdaptationRequired. 6
            // configured and 8 descriptions gives InvalidNoResolving. Equal counts add no error.
            int validNumValvePositions = Configuration.ValveHeadLeft.NumPositions;
            if (validNumValvePositions > ValveLeft.PositionDescription.Count)
            {
                // The message takes the method's description count first and the configured
                // position count second.
                string errorText = string.Format(FlexCubeMethodResources.MethodVerificationError_PositionCount, ValveLeft.PositionDescription.Count, Configuration.ValveHeadLeft.NumPositions);
                inconsistencies.Add(new BOValidationError("ValveLeft_PositionDescription", FlexCubeMethodResources.Property_ValveLeft_PositionDescription, null, errorText, this, Root));
                // Relies on ResolutionEnum values being ordered by severity, so the worse level
                // wins.
                if (result < ResolutionEnum.AdaptationRequired)
                    result = ResolutionEnum.AdaptationRequired;
            }
            else if (validNumValvePositions < ValveLeft.PositionDescription.Count)
            {
                string errorText = string.Format(FlexCubeMethodResources.MethodVerificationError_PositionCount, ValveLeft.PositionDescription.Count, Configuration.ValveHeadLeft.NumPositions);
                inconsistencies.Add(new BOValidationError("ValveLeft_PositionDescription", FlexCubeMethodResources.Property_ValveLeft_PositionDescription, null, errorText, this, Root));
                if (result < ResolutionEnum.InvalidNoResolving)
                    result = ResolutionEnum.InvalidNoResolving;
            }

            // The right valve gets the same assembly and position-count checks as the left.
            XCheckAssembly("ValveRight", FlexCubeMethodResources.Property_ValveRight, ValveRightSpecified, m_valveRightValid, inconsistencies, ref result);
            validNumValvePositions = Configuration.ValveHeadRight.NumPositions;
            if (validNumValvePositions > ValveRight.PositionDescription.Count)
            {
                string errorText = string.Format(FlexCubeMethodResources.MethodVerificationError_PositionCount, ValveRight.PositionDescription.Count, Configuration.ValveHeadRight.NumPositions);
                inconsistencies.Add(new BOValidationError("ValveRight_PositionDescription", FlexCubeMethodResources.Property_ValveRight_PositionDescription, null, errorText, this, Root));
                if (result < ResolutionEnum.AdaptationRequired)
                    result = ResolutionEnum.AdaptationRequired;
            }
            else if (validNumValvePositions < ValveRight.PositionDescription.Count)
            {
                string errorText = string.Format(FlexCubeMethodResources.MethodVerificationError_PositionCount, ValveRight.PositionDescription.Count, Configuration.ValveHeadRight.NumPositions);
                inconsistencies.Add(new BOValidationError("ValveRight_PositionDescription", FlexCubeMethodResources.Property_ValveRight_PositionDescription, null, errorText, this, Root));
                if (result < ResolutionEnum.InvalidNoResolving)
                    result = ResolutionEnum.InvalidNoResolving;
            }
            // Returns the most severe level reached by the base check and all checks above.
            return result;
        }


        /// <summary>
        /// Called after configuration is updated
        /// </summary>
        /// <remarks>
        /// When this function finishes than object should be consistent with all invariants of the current configuration
        /// </remarks>
        protected override void OnAdaptToConfig()
        {
            // The base adaptation runs first, then each part's valid flag is brought in line with
            // its Specified flag.
            base.OnAdaptToConfig();

            // Example: a pump newly installed makes PumpSpecified true while m_pumpValid is false,
            // so the pump data is reset from FullDefault and marked valid. Once the pump is
            // removed, only the flag is cleared and the data stays.
            if (!m_pumpValid && PumpSpecified)
            {
                Pump.CopyFrom(FullDefault.Pump);
                m_pumpValid = true;
            }
            else if (m_pumpValid && !PumpSpecified)
            {
                m_pumpValid = false;
            }

            if (!m_ssvValid && SSVSpecified)
            {
                SSV.CopyFrom(FullDefault.SSV);
                m_ssvValid = true;
            }
            else if (m_ssvValid && !SSVSpecified)
            {
                m_ssvValid = false;
            }

            if (!m_valveLeftValid && ValveLeftSpecified)
            {
                ValveLeft.CopyFrom(FullDefault.ValveLeft);
                m_valveLeftValid = true;
            }
            else if (m_valveLeftValid && !ValveLeftSpecified)
            {
                m_valveLeftValid = false;
            }

            if (!m_valveRightValid && ValveRightSpecified)
            {
                ValveRight.CopyFrom(FullDefault.ValveRight);
                m_valveRightValid = true;
            }
            else if (m_valveRightValid && !ValveRightSpecified)
            {
                m_valveRightValid = false;
            }

            // The configured valve type supplies the position count and the default description
            // texts.
            ILCValveDescriptionBaseType valveType = Configuration.ValveHeadLeft.GetValveType();
            // For infrastructure data the list is rebuilt entirely from the valve type's default
            // texts. Otherwise existing descriptions are kept, trimmed from the end, and missing
            // indexes are appended.
            if (ContainsInfrastructureData)
            {
                ValveLeft.PositionDescription.Clear();
                for (int i = 0; i < valveType.Positions; ++i)
                {
                    // The index argument is the current count, which equals i because the list was
                    // just cleared.
                    PositionDecriptionType positionDescription = new PositionDecriptionType(this, TypeOfData, ValveLeft.PositionDescription.Count);
                    positionDescription.Description = valveType.DefaultPositionDescription[i];
                    ValveLeft.PositionDescription.Add(positionDescription);
                }
            }
            else
            {
                // Removes from the end so that the lower-indexed descriptions are kept. Example: 8
                // descriptions and 6 positions removes indexes 7 and 6.
                while (ValveLeft.PositionDescription.Count > valveType.Positions)
                    ValveLeft.PositionDescription.RemoveAt(ValveLeft.PositionDescription.Count - 1);
                for (int i = ValveLeft.PositionDescription.Count; i < valveType.Positions; ++i)
                {
                    // The new entry is bound to the limit and default descriptions at index i,
                    // then takes its values from FullDefault. The limit, FullDefault and Default
                    // methods must hold at least valveType.Positions descriptions, otherwise
                    // indexing throws.
                    PositionDecriptionType positionDescription = new PositionDecriptionType(this, LowerLimit.ValveLeft.PositionDescription[i], UpperLimit.ValveLeft.PositionDescription[i], FullDefault.ValveLeft.PositionDescription[i], Default.ValveLeft.PositionDescription[i], i);
                    positionDescription.CopyFrom(FullDefault.ValveLeft.PositionDescription[i]);
                    ValveLeft.PositionDescription.Add(positionDescription);
                }
            }

            // The right valve head is adapted the same way, using its own configured valve type.
            valveType = Configuration.ValveHeadRight.GetValveType();
            if (ContainsInfrastructureData)
            {
                ValveRight.PositionDescription.Clear();
                for (int i = 0; i < valveType.Positions; ++i)
                {
                    PositionDecriptionType positionDescription = new PositionDecriptionType(this, TypeOfData, ValveRight.PositionDescription.Count);
                    positionDescription.Description = valveType.DefaultPositionDescription[i];
                    ValveRight.PositionDescription.Add(positionDescription);
                }
            }
            else
            {
                while (ValveRight.PositionDescription.Count > valveType.Positions)
                    ValveRight.PositionDescription.RemoveAt(ValveRight.PositionDescription.Count - 1);
                for (int i = ValveRight.PositionDescription.Count; i < valveType.Positions; ++i)
                {
                    PositionDecriptionType positionDescription = new PositionDecriptionType(this, LowerLimit.ValveRight.PositionDescription[i], UpperLimit.ValveRight.PositionDescription[i], FullDefault.ValveRight.PositionDescription[i], Default.ValveRight.PositionDescription[i], i);
                    positionDescription.CopyFrom(FullDefault.ValveRight.PositionDescription[i]);
                    ValveRight.PositionDescription.Add(positionDescription);
                }
            }

        }
        #endregion

        #region Serializer Functions
        /// <summary>
        /// The fully qualified name selects the serializer class, which has the same simple name as
        /// this business class.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeMethod();
        }

        /// <summary>
        /// The Use flags are copied in order. Assigning UsePump also sets UseSSValve, and the next
        /// line then overwrites it, so the source's UseSSValve wins. Valid flags are copied
        /// directly, and the parts are copied into the existing instances.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            FlexCubeMethod s = (FlexCubeMethod)src;

            UsePump = s.UsePump;
            UseSSValve = s.UseSSValve;
            UseValveLeft = s.UseValveLeft;
            UseValveRight = s.UseValveRight;

            m_pumpValid = s.m_pumpValid;
            m_ssvValid = s.m_ssvValid;
            m_valveLeftValid = s.m_valveLeftValid;
            m_valveRightValid = s.m_valveRightValid;

            Pump.CopyFrom(s.Pump);
            ValveLeft.CopyFrom(s.ValveLeft);
            ValveRight.CopyFrom(s.ValveRight);
            SSV.CopyFrom(s.SSV);
        }

        /// <summary>
        /// Valid flags come from whether each part is present in the serialized object.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeMethod s = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeMethod)serObject;

            UsePump = s.UsePump;
            UseSSValve = s.UseSSValve;
            UseValveLeft = s.UseValveLeft;
            UseValveRight = s.UseValveRight;

            m_pumpValid = s.Pump != null;
            m_ssvValid = s.SSV != null;
            m_valveLeftValid = s.ValveLeft != null;
            m_valveRightValid = s.ValveRight != null;

            // With infrastructure data only the specified parts are read. Otherwise each part is
            // read with FullDefault and its valid flag, so absent parts are still handled.
            if (ContainsInfrastructureData)
            {
                if (PumpSpecified)
                    BusinessObject.FromSerObject(Pump, s.Pump);
                if (ValveLeftSpecified)
                    BusinessObject.FromSerObject(ValveLeft, s.ValveLeft);
                if (ValveRightSpecified)
                    BusinessObject.FromSerObject(ValveRight, s.ValveRight);
                if (SSVSpecified)
                    BusinessObject.FromSerObject(SSV, s.SSV);
            }
            else
            {
                BusinessObject.FromSerObject(Pump, s.Pump, FullDefault.Pump, m_pumpValid);
                BusinessObject.FromSerObject(ValveLeft, s.ValveLeft, FullDefault.ValveLeft, m_valveLeftValid);
                BusinessObject.FromSerObject(ValveRight, s.ValveRight, FullDefault.ValveRight, m_valveRightValid);
                BusinessObject.FromSerObject(SSV, s.SSV, FullDefault.SSV, m_ssvValid);
            }
        }

        /// <summary>
        /// Each part's conversion receives its Specified flag. The Use flags are written as plain
        /// values afterwards.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeMethod s = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeMethod)serObj;
            s.Pump = BusinessObject.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubePumpType>(Pump, PumpSpecified);
            s.ValveLeft = BusinessObject.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveType>(ValveLeft, ValveLeftSpecified);
            s.ValveRight = BusinessObject.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveType>(ValveRight, ValveRightSpecified);
            s.SSV = BusinessObject.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeSSValvesType>(SSV, SSVSpecified);
            s.UsePump = UsePump;
            s.UseSSValve = UseSSValve;
            s.UseValveLeft = UseValveLeft;
            s.UseValveRight = UseValveRight;
        }
        #endregion


        #region Private functions
        /// <summary>
        /// Each Update function makes a Specified flag equal to its Supported flag, and the
        /// Specified setter raises a notification only on change.
        /// </summary>
        private void UpdatePumpSpecified()
        {
            PumpSpecified = PumpSupported;
        }

        private void UpdateSSVSpecified()
        {
            SSVSpecified = SSVSupported;
        }

        private void UpdateValveLeftSpecified()
        {
            ValveLeftSpecified = ValveLeftSupported;
        }

        private void UpdateValveRightSpecified()
        {
            ValveRightSpecified = ValveRightSupported;
        }

        /// <summary>
        /// The pump and solvent selection valve need only their installed flag. A valve head needs
        /// both the head specified and the valve installed. Each changed value goes on to update
        /// the matching Specified flag.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            PumpSupported = Configuration.IsPumpInstalled;
            SSVSupported = Configuration.IsSolventSelectionValveInstalled;
            ValveLeftSupported = Configuration.ValveHeadLeftSpecified && Configuration.IsLeftValveInstalled;
            ValveRightSupported = Configuration.ValveHeadRightSpecified && Configuration.IsRightValveInstalled;
        }


        /// <summary>
        /// Passes the required and available flags to two base checks: the first with
        /// AdaptationRequired as its resolution level, the second with InvalidNoResolving.
        /// </summary>
        private void XCheckAssembly(string propertyName, string localizedObjectName, bool required, bool available, IList<BOValidationError> inconsistencies, ref ResolutionEnum result)
        {
            CheckIfMissing(propertyName, localizedObjectName, required, available, inconsistencies, ref result, ResolutionEnum.AdaptationRequired);
            CheckIfUnnecessary(propertyName, localizedObjectName, required, available, inconsistencies, ref result, ResolutionEnum.InvalidNoResolving);
        }
        #endregion


        #region Private Class
        /// <summary>
        /// Creates FlexCubeMethod instances for the base configuration class. The limit-based
        /// overload casts each reference method, and a null passes through the cast.
        /// </summary>
        private class MyMethodConfiguration : MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
                : base(boAccess, config)
            {
            }

            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new FlexCubeMethod(this, type);
            }

            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                return new FlexCubeMethod(this, (FlexCubeMethod)lower, (FlexCubeMethod)upper, (FlexCubeMethod)fullDefault, (FlexCubeMethod)defaultData);
            }
        }
        #endregion


        #region Cast operator function

        /// <summary>
        /// These members hide the base ones and cast the base objects to FlexCube types, throwing
        /// InvalidCastException if an object is of another type.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new FlexCubeConfig Configuration
        {
            get { return (FlexCubeConfig)base.Configuration; }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new FlexCubeMethod LowerLimit
        {
            get { return (FlexCubeMethod)base.LowerLimit; }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new FlexCubeMethod UpperLimit
        {
            get { return (FlexCubeMethod)base.UpperLimit; }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new FlexCubeMethod FullDefault
        {
            get { return (FlexCubeMethod)base.FullDefault; }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new FlexCubeMethod Default
        {
            get { return (FlexCubeMethod)base.Default; }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new FlexCubeMethod Root
        {
            get { return (FlexCubeMethod)base.Root; }
        }

        #endregion
    }
}
