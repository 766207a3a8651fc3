/*
 * Models a valve method: the position to switch to at run start, the position to switch to after
 * the run, and one description entry per valve position, plus a ChangePosition timetable entry
 * that switches the valve during a run. MyMethodConfiguration builds ValveMethod objects through
 * the two internal constructors. OnAdaptToConfig then keeps the description list sized to
 * Configuration.NumPositions, and OnIsConsistentWithConfig reports any size mismatch. The
 * serializer copy methods translate between business enums and Serializer enums, and turn an
 * unsupported after-run DecreasePos into IncreasePos. Each ChangePosition entry gets its parameter
 * text from the root method's GetPositionText and descriptions. In the limit-linked constructor,
 * an entry subscribes to the root's description list so that its text is re-announced when the
 * list changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Valve.Serializer;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
	#region ValveMethod
	/// <summary>
	/// The ValveMethod represents the Method of an Valve.
	/// </summary>
    public sealed class ValveMethod : LCMethodBaseType,IValveMethod
	{
		#region Local members

        // PositionSwitchMode
        private SwitchPositionEnum m_positionSwitchModeField;

        // Position
        private int m_positionField;

        // PositionSwitchAfterRunMode
        private SwitchPositionAfterRunEnum m_positionSwitchAfterRunModeField;

        // PositionAfterRun
        private int m_positionAfterRunField;

        /// <summary>
        /// One description per valve position. PositionDescription exposes this list's mutable
        /// InnerList, and the IValveMethod property exposes the read-only wrapper. OnAdaptToConfig
        /// sets its length to Configuration.NumPositions, and OnIsConsistentWithConfig reports any
        /// difference in length.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<PositionDecriptionType, IPositionDecription> m_positionDescriptionField =
            new BindingListWithReadOnlyInterface<PositionDecriptionType, IPositionDecription>();		
        #endregion

        #region Create Instances
        /// <summary>
        /// Returns the private MyMethodConfiguration, whose CreateMethod overloads call the two
        /// internal ValveMethod constructors below.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ValveConfig config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }

        /// <summary>
		/// Initializes a new instance of the ValveMethod class.
		/// </summary>
        /// <param name="configuration">The device configuration</param>
        /// <param name="type">The type of method values</param>
        internal ValveMethod(IMethodConfiguration configuration, MethodPart.DataType type)
            : base(configuration, type)
		{
            // Both constructors register the same list, so every ValveMethod carries it as a
            // nested object list, whatever its data type or limit links.
            RegisterNestedObjectList(m_positionDescriptionField);
		}
		
		/// <summary>Initializes a new instance of the ValveMethod class from
		/// various data variants</summary>
		/// <param name = "configuration">The device configuration</param>
		/// <param name = "lower">The lower limits.</param>
		/// <param name = "upper">The upper limits.</param>
		/// <param name = "fullDefault">All the parameters set to their full default values. </param>
		/// <param name = "defaultData"> the parameter values are taken from this object and only the parameters
		/// that haven't enough current values are taken from the fullDefault. </param>
        internal ValveMethod(IMethodConfiguration configuration, ValveMethod lower, ValveMethod upper, ValveMethod fullDefault,
                            ValveMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            RegisterNestedObjectList(m_positionDescriptionField);
		}		

		#endregion

        #region Static members

        /// <summary>
        /// Builds the choices offered for PositionSwitchMode. In timetable mode the list is
        /// IncreasePos, DecreasePos, PositionValueSpecified (three entries). Otherwise it is
        /// UseCurrentPos, PositionValueSpecified (two entries). PositionValueSpecified always comes
        /// last.
        /// </summary>
        public static List<EnumerationValue> GetPositionSwitchModeStringList(bool timeTableMode)
        {
            List<EnumerationValue> result = new List<EnumerationValue>();

            if (timeTableMode)
            {
                result.Add(new EnumerationValue(Resources.ValveMethodResources.Enum_SwitchPositionEnum_IncreasePos, SwitchPositionEnum.IncreasePos));
                result.Add(new EnumerationValue(Resources.ValveMethodResources.Enum_SwitchPositionEnum_DecreasePos, SwitchPositionEnum.DecreasePos));
            }
            else
            {
                result.Add(new EnumerationValue(Resources.ValveMethodResources.Enum_SwitchPositionEnum_UseCurrentPos, SwitchPositionEnum.UseCurrentPos));
            }
            result.Add(new EnumerationValue(Resources.ValveMethodResources.Enum_SwitchPositionEnum_PositionValueSpecified, SwitchPositionEnum.PositionValueSpecified));
            return result;
        }

        /// <summary>
        /// After-run choices are DoNotSwitch, RestoreHomePos, IncreasePos, optionally DecreasePos,
        /// then PositionValueSpecified. A valve for which IsDecreasePosSupported returns false gets
        /// four entries; otherwise it gets five.
        /// </summary>
        public static List<EnumerationValue> GetPositionSwitchAfterRunModeStringList(ValveConfig config)
        {
            List<EnumerationValue> result = new List<EnumerationValue>();
            result.Add(new EnumerationValue(Resources.ValveMethodResources.Enum_SwitchPositionAfterRunEnum_DoNotSwitch, SwitchPositionAfterRunEnum.DoNotSwitch));
            result.Add(new EnumerationValue(Resources.ValveMethodResources.Enum_SwitchPositionAfterRunEnum_RestoreHomePos, SwitchPositionAfterRunEnum.RestoreHomePos));
            result.Add(new EnumerationValue(Resources.ValveMethodResources.Enum_SwitchPositionAfterRunEnum_IncreasePos, SwitchPositionAfterRunEnum.IncreasePos));
            // Prevent decrease mode for valves with 2 positions:
            if (IsDecreasePosSupported(config))
            {
                result.Add(new EnumerationValue(Resources.ValveMethodResources.Enum_SwitchPositionAfterRunEnum_DecreasePos, SwitchPositionAfterRunEnum.DecreasePos));
            }
            result.Add(new EnumerationValue(Resources.ValveMethodResources.Enum_SwitchPositionAfterRunEnum_PositionValueSpecified, SwitchPositionAfterRunEnum.PositionValueSpecified));
            return result;
        }

        /// <summary>
        /// Looks up a valve method resource string by its key name through the resource manager.
        /// </summary>
        private static String GetResource(String name)
        {
            return Resources.ValveMethodResources.ResourceManager.GetString(name);
        }
        /// <summary>
        /// Maps the ChangePosition timetable entry type to its localized label; the returned list
        /// holds that single mapping.
        /// </summary>
        public static List<TimetableFunctionMapping> GetFunctionEnumStringList(ValveConfig configuration)
        {
            List<TimetableFunctionMapping> result = new List<TimetableFunctionMapping>();
            result.Add(new TimetableFunctionMapping(
                            typeof(ChangePosition),
                            Resources.ValveMethodResources.TT_ChangePosition));
            return result;
        }

        /// <summary>
        /// Translates the serializer's after-run enum into the business enum one member at a time.
        /// Any value outside the five named members, such as an undefined numeric value, throws a
        /// plain Exception.
        /// </summary>
        private static SwitchPositionAfterRunEnum MapPositionAfterRun(
                        Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum src)
        {
            switch (src)
            {
                case Serializer.SwitchPositionAfterRunEnum.DoNotSwitch: return SwitchPositionAfterRunEnum.DoNotSwitch;
                case Serializer.SwitchPositionAfterRunEnum.RestoreHomePos: return SwitchPositionAfterRunEnum.RestoreHomePos;
                case Serializer.SwitchPositionAfterRunEnum.IncreasePos: return SwitchPositionAfterRunEnum.IncreasePos;
                case Serializer.SwitchPositionAfterRunEnum.DecreasePos: return SwitchPositionAfterRunEnum.DecreasePos;
                case Serializer.SwitchPositionAfterRunEnum.PositionValueSpecified: return SwitchPositionAfterRunEnum.PositionValueSpecified;

                default:
                    throw new Exception("Invalid SwitchPositionAfterRunEnum");
            }
        }

        /// <summary>
        /// Reverse translation, used by OnCopyToSerializer, with the same five pairs and the same
        /// exception for anything else.
        /// </summary>
        private static Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum MapPositionAfterRun(SwitchPositionAfterRunEnum src)
        {
            switch (src)
            {
                case SwitchPositionAfterRunEnum.DoNotSwitch: return Serializer.SwitchPositionAfterRunEnum.DoNotSwitch;
                case SwitchPositionAfterRunEnum.RestoreHomePos: return Serializer.SwitchPositionAfterRunEnum.RestoreHomePos;
                case SwitchPositionAfterRunEnum.IncreasePos: return Serializer.SwitchPositionAfterRunEnum.IncreasePos;
                case SwitchPositionAfterRunEnum.DecreasePos: return Serializer.SwitchPositionAfterRunEnum.DecreasePos;
                case SwitchPositionAfterRunEnum.PositionValueSpecified: return Serializer.SwitchPositionAfterRunEnum.PositionValueSpecified;

                default:
                    throw new Exception("Invalid SwitchPositionAfterRunEnum");
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gives callers the mutable BindingList. The explicit interface property below hands out
        /// the same entries through the read-only wrapper.
        /// </summary>
        public BindingList<PositionDecriptionType> PositionDescription
        {
            get
            {
                return m_positionDescriptionField.InnerList;
            }
        }

        IReadOnlyBindingList<IPositionDecription> IValveMethod.PositionDescription
        {
            get
            {
                return m_positionDescriptionField;
            }
        }

        /// <summary>
        /// The setter only stores and notifies when the value actually changes. The
        /// OnPropertyChanged override then also raises PositionSpecified.
        /// </summary>
        public SwitchPositionEnum PositionSwitchMode
        {
            get
            {
                return m_positionSwitchModeField;
            }

            set
            {
                if (m_positionSwitchModeField != value)
                {
                    m_positionSwitchModeField = value;
                    OnPropertyChanged("PositionSwitchMode");
                }
            }
        }

        /// <summary>
        /// The target position when PositionSwitchMode is PositionValueSpecified. GetPositionText
        /// treats it as 1-based, so position 1 maps to description index 0.
        /// </summary>
        public int Position
        {
            get
            {
                return m_positionField;
            }

            set
            {
                if (m_positionField != value)
                {
                    m_positionField = value;
                    OnPropertyChanged("Position");
                }
            }
        }

        /// <summary>
        /// Has no backing field; it is true only for PositionValueSpecified. OnCopyToSerializer
        /// writes it as the serializer's PositionSpecified flag.
        /// </summary>
        public bool PositionSpecified
        {
            get
            {
                return PositionSwitchMode == SwitchPositionEnum.PositionValueSpecified;
            }
        }

        /// <summary>
        /// A change here also raises PositionAfterRunSpecified through the OnPropertyChanged
        /// override.
        /// </summary>
        public SwitchPositionAfterRunEnum PositionSwitchAfterRunMode
        {
            get
            {
                return m_positionSwitchAfterRunModeField;
            }

            set
            {
                if (m_positionSwitchAfterRunModeField != value)
                {
                    m_positionSwitchAfterRunModeField = value;
                    OnPropertyChanged("PositionSwitchAfterRunMode");
                }
            }
        }

        /// <summary>
        /// Serialized together with PositionAfterRunSpecified. When the mode is not
        /// PositionValueSpecified, the value is still stored and copied.
        /// </summary>
        public int PositionAfterRun
        {
            get
            {
                return m_positionAfterRunField;
            }

            set
            {
                if (m_positionAfterRunField != value)
                {
                    m_positionAfterRunField = value;
                    OnPropertyChanged("PositionAfterRun");
                }
            }
        }

        /// <summary>
        /// Derived from PositionSwitchAfterRunMode, so it changes whenever that mode enters or
        /// leaves PositionValueSpecified.
        /// </summary>
        public bool PositionAfterRunSpecified
        {
            get
            {
                return PositionSwitchAfterRunMode == SwitchPositionAfterRunEnum.PositionValueSpecified;
            }
        }

        #endregion

        /// <summary>
        /// Chains derived notifications after the base has handled the name. The recursive call
        /// re-enters with "PositionSpecified" or "PositionAfterRunSpecified", which match neither
        /// check, so the chain stops after one extra event.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "PositionSwitchMode")
            {
            	OnPropertyChanged("PositionSpecified");
                return;
            }
            if (propertyName == "PositionSwitchAfterRunMode")
            {
                OnPropertyChanged("PositionAfterRunSpecified");
            }
        }

        /// <summary>
        /// Excludes description entries beyond the configured position count from the base
        /// consistency check. For example, with NumPositions 6 and 8 entries, indices 6 and 7 are
        /// ignored. The surplus is reported once, as a count mismatch, by OnIsConsistentWithConfig.
        /// </summary>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            if (nestedObject is PositionDecriptionType)
            {
                int core = Configuration.NumPositions;
                // IndexOf returns -1 for an object not in this list. Since -1 is below core, such
                // an object is still checked.
                return PositionDescription.IndexOf((PositionDecriptionType) nestedObject) >= core;
            }
            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }		
				
		#region Bojects - Validation

        /// <summary>
        /// Compares itself (the Main object) with its configuration
        /// </summary>
        /// <param name="inconsistencies">The list gets filled with all inconsistencies as BOValidationError</param>
        /// <returns>The resolution action</returns>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            // Keeps the base result unless the count differs, and in that case the result becomes
            // Adopted. For example, 10 descriptions with NumPositions 6 produce a message
            // formatted with 10 and 6.
            ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);

            int core = Configuration.NumPositions;
            if (core != PositionDescription.Count)
            {
                string message = string.Format(Resources.ValveMethodResources.MethodVerificationError_PositionCount,
                                               PositionDescription.Count, Configuration.NumPositions);
                inconsistencies.Add(new BOValidationError("PositionDescription", "Property_PositionDescription", null, message, this, Root));

                result = ResolutionEnum.Adopted;
            }

            return result;
        }		
		#endregion

        #region Object - Config dependency
        
		/// <summary>
		/// Infrastructure data (limits and defaults) is rebuilt from scratch with the device's
		/// default position names. Other data keeps its existing entries and is only trimmed or
		/// extended.
		/// </summary>
		protected override void OnAdaptToConfig()
		{
            base.OnAdaptToConfig();
            var capabilities = Configuration.DeviceCapability.SupportedValveCapabilities;

            if (ContainsInfrastructureData)
            {
                // Clears the list and refills it with NumPositions entries. DefaultPositionNames
                // must hold at least that many names, or the indexer fails part way through.
                PositionDescription.Clear();

                for (int i = 0; i < Configuration.NumPositions; ++i)
                {
                    // Count equals i here because the list was just cleared, so each entry's index
                    // matches its slot.
                    PositionDecriptionType desc = new PositionDecriptionType(this, TypeOfData, PositionDescription.Count);

                    desc.Description = capabilities.DefaultPositionNames[i];
                    PositionDescription.Add(desc);
                }
            }
            else
            {
                // Trims from the end, then adds linked entries for missing slots. For example, 10
                // entries with core 6 removes indices 9 down to 6, while 4 entries with core 6
                // adds indices 4 and 5. The lists of the limit and default objects are indexed at
                // i, so they must already hold at least core entries.
                int core = Configuration.NumPositions;
                while (PositionDescription.Count > core)
                {
                    PositionDescription.RemoveAt(PositionDescription.Count - 1);
                }

                for (int i = PositionDescription.Count; i < core; ++i)
                {
                    PositionDecriptionType desc = new PositionDecriptionType(Root,
                                                                             LowerLimit.PositionDescription[i],
                                                                             UpperLimit.PositionDescription[i],
                                                                             FullDefault.PositionDescription[i],
                                                                             Default.PositionDescription[i], i);
                    // Each new entry starts with the full default values for its index.
                    desc.CopyFrom(FullDefault.PositionDescription[i]);
                    PositionDescription.Add(desc);
                }
            }
		}
		#endregion

        /// <summary>
        /// Text shown for a position switch. For PositionValueSpecified, a position from 1 to Count
        /// returns the entry at position-1; for example, position 3 reads index 2. Zero, negative
        /// numbers or Count+1 give the no-name string. UseCurrentPos and any other mode fall to the
        /// default branch. Descriptions are read from Root, not from this instance.
        /// </summary>
        internal string GetPositionText(SwitchPositionEnum switchMode, int position)
        {
            switch (switchMode)
            {
                case SwitchPositionEnum.IncreasePos:
                    return Resources.ValveMethodResources.Enum_SwitchPositionEnum_IncreasePos;

                case SwitchPositionEnum.DecreasePos:
                    return Resources.ValveMethodResources.Enum_SwitchPositionEnum_DecreasePos;

                case SwitchPositionEnum.PositionValueSpecified:
                    string positionName = Resources.ValveMethodResources.String_NoName;
                    if ((position > 0) && (position <= Root.PositionDescription.Count))
                    {
                        positionName = Root.PositionDescription[position - 1].PositionNameAndDescription;
                    }
                    return positionName;

                default:
                    return Resources.ValveMethodResources.Enum_SwitchPositionEnum_UseCurrentPos;
            }
        }

        /// <summary>
        /// Called by the base class to get the serializer-side object that OnCopyToSerializer
        /// fills.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ValveMethod();
        }

        #region Copy helper methods
        /// <summary>
        /// Factory handed to the list copy helpers to create an entry for a given index.
        /// Infrastructure data gets a plain entry of this object's data type. Other data is linked
        /// to the lower, upper, full-default and default entries at the same index. When one of
        /// those lists is too short, for example at index 7 with 6 lower-limit entries, a new entry
        /// of that data type is used instead.
        /// </summary>
        private PositionDecriptionType CreateDescription(Type type, int index)
        {
            if (ContainsInfrastructureData)
            {
                return new PositionDecriptionType(Root, TypeOfData, index);
            }
            else
            {
                PositionDecriptionType lower = (index >= 0 && index < LowerLimit.PositionDescription.Count)
                                                    ? LowerLimit.PositionDescription[index]
                                                    : new PositionDecriptionType(Root, MethodPart.DataType.Lower_Limit, index);
                PositionDecriptionType upper = (index >= 0 && index < UpperLimit.PositionDescription.Count)
                                                    ? UpperLimit.PositionDescription[index]
                                                    : new PositionDecriptionType(Root, MethodPart.DataType.Upper_Limit, index);
                PositionDecriptionType fullDefault = (index >= 0 && index < FullDefault.PositionDescription.Count)
                                                    ? FullDefault.PositionDescription[index]
                                                    : new PositionDecriptionType(Root, MethodPart.DataType.Full_Default, index);
                PositionDecriptionType defaultValue = (index >= 0 && index < Default.PositionDescription.Count)
                                                    ? Default.PositionDescription[index]
                                                    : new PositionDecriptionType(Root, MethodPart.DataType.Default_Value, index);
                return new PositionDecriptionType(Root, lower, upper, fullDefault, defaultValue, index);
            }
        }		
		#endregion

		#region Object - Serialization
        /// <summary>
        /// Copies the state to another object of the same type
        /// </summary>
        /// <param name="src">The source business object</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
            // Each value goes through its property setter, so change events fire for every field
            // that differs. Descriptions are copied using CreateDescription for any entries that
            // must be created.
            base.OnCopyFrom(src);
            // Throws InvalidCastException if src is not a ValveMethod.
            ValveMethod obj = (ValveMethod) src;
            PositionSwitchMode = obj.PositionSwitchMode;
            Position = obj.Position;
            PositionDescription.CopyFrom(obj.PositionDescription, CreateDescription);
			PositionSwitchAfterRunMode = obj.PositionSwitchAfterRunMode;
            PositionAfterRun = obj.PositionAfterRun;
		}


		/// <summary>
		/// Prevent decrease mode for valves with 2 positions
		/// </summary>
		public static bool IsDecreasePosSupported(ValveConfig config)
		{
            // Returns false when the device reports exactly 2 positions. It also returns false
            // when the valve head is exchangeable and the configured count is 2; for example,
            // 6-position capability with an exchangeable head configured to 2 gives false.
            // Otherwise it returns true.
            if (config.DeviceCapability.SupportedValveCapabilities.NumberOfPositions == 2)
            {
                return false;
            }
            if (config.DeviceCapability.SupportedValveCapabilities.IsExchangableValveHeadSuppported
                    && (config.NumPositions == 2))
            {
                return false;
            }
            return true;
		}

        /// <summary>
        /// The modes are set first because the non-infrastructure branch below passes
        /// PositionSpecified and PositionAfterRunSpecified, which are derived from those modes.
        /// Setting the positions before the modes would hand over stale flags.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
        	base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Valve.Serializer.ValveMethod src = (Agilent.LCDrivers.Valve.Serializer.ValveMethod) serObj;

            PositionSwitchMode = FromSerEnum(PositionHelper.MapPosition(src.PositionSwitchMode));

        	// Prevent decrease mode for valves with 2 positions
			if ((FromSerEnum(MapPositionAfterRun(src.PositionSwitchAfterRunMode)) == SwitchPositionAfterRunEnum.DecreasePos)
				&& (!IsDecreasePosSupported(Configuration)))
			{
				// A stored DecreasePos on a valve that cannot decrease, such as a 2-position
				// valve, is loaded as IncreasePos, so the method never holds an after-run mode its
				// choice list would not offer.
				PositionSwitchAfterRunMode = SwitchPositionAfterRunEnum.IncreasePos;
			}
			else
			{
				PositionSwitchAfterRunMode = FromSerEnum(MapPositionAfterRun(src.PositionSwitchAfterRunMode));
			}

        	// Entries that do not yet exist are created through CreateDescription, which links
        	// them to limits at the same index.
        	PositionDescription.CopyFromSerializer(src.PositionDescription, CreateDescription);

            if (ContainsInfrastructureData)
            {
                // Limit and default objects pass only the stored value and its specified flag.
                Position = FromSerInt(src.Position, src.PositionSpecified);
                PositionAfterRun = FromSerInt(src.PositionAfterRun, src.PositionAfterRunSpecified);
            }
            else
            {
                // Regular data also passes the FullDefault value and this object's current
                // specified flag, derived from the mode loaded above.
                Position = FromSerInt(src.Position, src.PositionSpecified, FullDefault.Position, PositionSpecified);
                PositionAfterRun = FromSerInt(src.PositionAfterRun, src.PositionAfterRunSpecified, FullDefault.PositionAfterRun, PositionAfterRunSpecified);
            }
        }		
        /// <summary>
        /// The specified flags are written from the derived properties rather than stored
        /// separately, so they always agree with the modes.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
        	base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Valve.Serializer.ValveMethod dest = (Agilent.LCDrivers.Valve.Serializer.ValveMethod) serObj;

            dest.PositionSwitchMode = PositionHelper.MapPosition(PositionSwitchMode);
            dest.PositionSwitchAfterRunMode = MapPositionAfterRun(PositionSwitchAfterRunMode);

            // Converts the descriptions into serializer entries, passing true to the list helper.
            dest.PositionDescription = PositionDescription.CopyToSerializer<PositionDecriptionType, Serializer.PositionDecriptionType>(true);
            dest.PositionSpecified = PositionSpecified;
            dest.Position = Position;

			dest.PositionAfterRunSpecified = PositionAfterRunSpecified;
			dest.PositionAfterRun = PositionAfterRun;
        }		
		#endregion

		#region Bo - Timetable
        /// <summary>
        /// The root must be a ValveMethod and the limits must be ValveTimetable objects; other
        /// types make these casts throw.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new ValveTimetable((ValveMethod) root, type);
        }

        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower,
                                                                   MethodBaseTypeTimetable upper,
                                                                   MethodBaseTypeTimetable fullDefault,
                                                                   MethodBaseTypeTimetable defaultData)
        {
            return new ValveTimetable((ValveMethod) root, (ValveTimetable) lower, (ValveTimetable) upper,
                                      (ValveTimetable) fullDefault, (ValveTimetable) defaultData);
        }
        #endregion

        #region Typed descendents
        /// <summary>
        /// Typed shadows of the base properties. Each one casts the base value and is marked with
        /// NoLimitCheck(true) and IncludeIntoReport(false).
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ValveMethod Root { get { return (ValveMethod)base.Root; } }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ValveMethod LowerLimit { get { return (ValveMethod)base.LowerLimit; } }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ValveMethod UpperLimit { get { return (ValveMethod)base.UpperLimit; } }
        
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ValveMethod FullDefault { get { return (ValveMethod)base.FullDefault; } }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ValveMethod Default { get { return (ValveMethod)base.Default; } }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ValveConfig Configuration { get { return (ValveConfig)base.Configuration; } }
        #endregion

        #region Internal classes

        /// <summary>
        /// Links the generic method configuration to ValveMethod. Its plain overload creates a
        /// single-data-type method, and its other overload creates a method tied to lower, upper,
        /// full-default and default objects.
        /// </summary>
        private class MyMethodConfiguration : MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ValveConfig config)
                : base(boAccess, config)
            {
            }

            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new ValveMethod(this, type);
            }

            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper,
                                                           MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                return new ValveMethod(this,
                    (ValveMethod)lower,
                    (ValveMethod)upper,
                    (ValveMethod)fullDefault,
                    (ValveMethod)defaultData);
            }
        }

        #endregion
    }
	#endregion

	#region ChangePosition
    /// <summary>
    /// Timetable entry that switches the valve position at a run time. Its mode and position mirror
    /// the start-of-run fields of ValveMethod, and GetParameter renders them through the root's
    /// GetPositionText.
    /// </summary>
    public sealed class ChangePosition : TimeTableEntryBaseType, ITTChangePosition
    {
        #region Local members

        // PositionSwitchMode
        private SwitchPositionEnum m_positionSwitchModeField;

        // Position
        private int m_positionField;
        #endregion

        #region Create Instances

        /// <summary>
        /// Initializes a new instance of the ChangePosition class.
        /// </summary>
        /// <param name="root">The Valve method</param>
        /// <param name="type">The type of the timetable value</param>
        public ChangePosition(ValveMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>Initializes a new instance of the ChangePosition class from
        /// various data variants</summary>
        /// <param name = "root">The root method object</param>
        /// <param name = "lower">The lower limits.</param>
        /// <param name = "upper">The upper limits.</param>
        /// <param name = "fullDefault">All the parameters set to their full default values. </param>
        /// <param name = "defaultData"> the parameter values are taken from this object and only the parameters
        /// that haven't enough current values are taken from the fullDefault. </param>
        public ChangePosition(ValveMethod root, ChangePosition lower, ChangePosition upper, ChangePosition fullDefault,
                              ChangePosition defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Only this limit-linked constructor subscribes. After that, any change to the root's
            // description list, such as a renamed position, raises "Parameter" so the entry's
            // displayed text refreshes.
            root.PositionDescription.ListChanged += PositionDescription_ListChanged;
        }

        void PositionDescription_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnPropertyChanged("Parameter");
        }

        #endregion
        #region Properties

        public SwitchPositionEnum PositionSwitchMode
        {
            get
            {
                return m_positionSwitchModeField;
            }

            set
            {
                if (m_positionSwitchModeField != value)
                {
                    m_positionSwitchModeField = value;
                    OnPropertyChanged("PositionSwitchMode");
                }
            }
        }

        public int Position
        {
            get
            {
                return m_positionField;
            }

            set
            {
                if (m_positionField != value)
                {
                    m_positionField = value;
                    OnPropertyChanged("Position");
                }
            }
        }

        public bool PositionSpecified
        {
            get
            {
                return PositionSwitchMode == SwitchPositionEnum.PositionValueSpecified;
            }
        }

        #endregion

        /// <summary>
        /// Same chaining as in ValveMethod: a PositionSwitchMode change also announces
        /// PositionSpecified.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "PositionSwitchMode")
            {
                OnPropertyChanged("PositionSpecified");
            }
        }
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangePosition();
        }

        #region Object - serialization
        /// <summary>
        /// Copies the state to another object of the same type
        /// </summary>
        /// <param name="src">The source business object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Despite its name, dest holds the source entry; the values flow from it into this
            // object.
            var dest = (ChangePosition) src;

            PositionSwitchMode = dest.PositionSwitchMode;
            Position = dest.Position;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var src = (Serializer.ChangePosition) serObj;

            // Position is read with the one-argument FromSerInt, without the specified flag or
            // default that ValveMethod passes.
            PositionSwitchMode = FromSerEnum(PositionHelper.MapPosition(src.PositionSwitchMode));
            Position = FromSerInt(src.Position);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var dest = (Serializer.ChangePosition) serObj;

            dest.PositionSwitchMode = PositionHelper.MapPosition(PositionSwitchMode);
            // Derived from the mode, so the flag is true only when PositionSwitchMode is
            // PositionValueSpecified.
            dest.PositionSpecified = PositionSpecified;
            dest.Position = Position;
        }
        #endregion

        #region TimetableEntryBO members
        /// <summary>
        /// Parameter text for the timetable row. For example, mode PositionValueSpecified with
        /// position 2 yields the root's second description.
        /// </summary>
        protected override string GetParameter()
        {
            return ((ValveMethod)Root).GetPositionText(PositionSwitchMode, Position);
        }
        #endregion
    }
	#endregion
}
