/*
 * Holds a valve's method settings: how the valve is switched at the start of a run, how it is
 * switched after the run, the position number each step may use, and a list of per-position
 * descriptions. ValveMethod copies these values between business objects, to and from serializer
 * objects, and resizes the description list to match the configured number of positions.
 * Non-infrastructure instances reach their lower-limit, upper-limit, full-default and default
 * counterparts through the typed Root and limit properties, and build description entries from the
 * counterparts' lists at the same index. ChangePosition is a timetable entry that holds its own
 * mode and position. It gets its display text from the root method's GetPositionText and refreshes
 * that text whenever the root's description list changes. Switch modes are always set before
 * position values, because the derived "specified" flags that feed position loading come from the
 * modes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;
using Agilent.LCDrivers.Valve.Serializer;

#pragma warning disable 1591
namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    public sealed class ValveMethod : LCMethodBaseType, IValveMethod
    {
        /// <summary>
        /// Builds the choices for a start-of-run or timetable switch mode. Timetable mode offers
        /// increase and decrease, and any other mode offers only "use current".
        /// PositionValueSpecified is appended last in both cases, so the list has three entries for
        /// true and two for false.
        /// </summary>
        public static List<EnumerationValue> GetPositionSwitchModeStringList(Boolean timeTableMode)
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

            if (timeTableMode)
            {
                list.Add(new EnumerationValue(ValveMethodResources.Enum_SwitchPositionEnum_IncreasePos,
                                              SwitchPositionEnum.IncreasePos));
                list.Add(new EnumerationValue(ValveMethodResources.Enum_SwitchPositionEnum_DecreasePos,
                                              SwitchPositionEnum.DecreasePos));
            }
            else
            {
                list.Add(new EnumerationValue(ValveMethodResources.Enum_SwitchPositionEnum_UseCurrentPos,
                                              SwitchPositionEnum.UseCurrentPos));
            }

            list.Add(new EnumerationValue(ValveMethodResources.Enum_SwitchPositionEnum_PositionValueSpecified,
                                          SwitchPositionEnum.PositionValueSpecified));
            return list;
        }

        /// <summary>
        /// Builds the after-run choices in a fixed order. DecreasePos is included only when
        /// IsDecreasePosSupported accepts the configuration, so the list has five entries, or four
        /// for a two-position valve.
        /// </summary>
        public static List<EnumerationValue> GetPositionSwitchAfterRunModeStringList(ValveConfig config)
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

            list.Add(new EnumerationValue(ValveMethodResources.Enum_SwitchPositionAfterRunEnum_DoNotSwitch,
                                          SwitchPositionAfterRunEnum.DoNotSwitch));
            list.Add(new EnumerationValue(ValveMethodResources.Enum_SwitchPositionAfterRunEnum_RestoreHomePos,
                                          SwitchPositionAfterRunEnum.RestoreHomePos));
            list.Add(new EnumerationValue(ValveMethodResources.Enum_SwitchPositionAfterRunEnum_IncreasePos,
                                          SwitchPositionAfterRunEnum.IncreasePos));
            if (IsDecreasePosSupported(config))
            {
                list.Add(new EnumerationValue(ValveMethodResources.Enum_SwitchPositionAfterRunEnum_DecreasePos,
                                              SwitchPositionAfterRunEnum.DecreasePos));
            }
            list.Add(new EnumerationValue(ValveMethodResources.Enum_SwitchPositionAfterRunEnum_PositionValueSpecified,
                                          SwitchPositionAfterRunEnum.PositionValueSpecified));
            return list;
        }

        /// <summary>
        /// Looks a display string up by resource name. ResourceManager.GetString returns null when
        /// no resource of that name exists.
        /// </summary>
        private static String GetResource(String name)
        {
            return ValveMethodResources.ResourceManager.GetString(name);
        }

        /// <summary>
        /// The configuration argument is not read, so the result always holds exactly one mapping,
        /// from the ChangePosition type to its timetable label.
        /// </summary>
        public static List<TimetableFunctionMapping> GetFunctionEnumStringList(ValveConfig configuration)
        {
            List<TimetableFunctionMapping> list = new List<TimetableFunctionMapping>();

            list.Add(new TimetableFunctionMapping(typeof(ChangePosition), ValveMethodResources.TT_ChangePosition));

            return list;
        }

        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ValveConfig config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }

        /// <summary>
        /// Method configuration that tells the base which concrete method type to create, for a
        /// single data type or for a working copy bound to its four limit and default objects.
        /// </summary>
        class MyMethodConfiguration : MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ValveConfig config) : base(boAccess, config)
            { }

            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new ValveMethod(this, type);
            }

            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                // All four arguments must be ValveMethod instances. Any other MethodBaseType makes
                // the cast throw InvalidCastException.
                return new ValveMethod(this, (ValveMethod)lower, (ValveMethod)upper, (ValveMethod)fullDefault, (ValveMethod)defaultData);
            }
        }

        /// <summary>
        /// Translates the serializer's after-run enum to the business enum member by member. A
        /// value outside the five known members throws instead of being mapped to a fallback.
        /// </summary>
        private static SwitchPositionAfterRunEnum MapPositionAfterRun(Serializer.SwitchPositionAfterRunEnum src)
        {
            switch (src)
            {
                case Serializer.SwitchPositionAfterRunEnum.DoNotSwitch:
                    return SwitchPositionAfterRunEnum.DoNotSwitch;

                case Serializer.SwitchPositionAfterRunEnum.RestoreHomePos:
                    return SwitchPositionAfterRunEnum.RestoreHomePos;

                case Serializer.SwitchPositionAfterRunEnum.IncreasePos:
                    return SwitchPositionAfterRunEnum.IncreasePos;

                case Serializer.SwitchPositionAfterRunEnum.DecreasePos:
                    return SwitchPositionAfterRunEnum.DecreasePos;

                case Serializer.SwitchPositionAfterRunEnum.PositionValueSpecified:
                    return SwitchPositionAfterRunEnum.PositionValueSpecified;

                default:
                    throw new Exception("Invalid SwitchPositionAfterRunEnum");
            }
        }

        /// <summary>
        /// Reverse of the mapping above, used when writing to the serializer. An unknown value
        /// throws here as well.
        /// </summary>
        private static Serializer.SwitchPositionAfterRunEnum MapPositionAfterRun(SwitchPositionAfterRunEnum src)
        {
            switch (src)
            {
                case SwitchPositionAfterRunEnum.DoNotSwitch:
                    return Serializer.SwitchPositionAfterRunEnum.DoNotSwitch;

                case SwitchPositionAfterRunEnum.RestoreHomePos:
                    return Serializer.SwitchPositionAfterRunEnum.RestoreHomePos;

                case SwitchPositionAfterRunEnum.IncreasePos:
                    return Serializer.SwitchPositionAfterRunEnum.IncreasePos;

                case SwitchPositionAfterRunEnum.DecreasePos:
                    return Serializer.SwitchPositionAfterRunEnum.DecreasePos;

                case SwitchPositionAfterRunEnum.PositionValueSpecified:
                    return Serializer.SwitchPositionAfterRunEnum.PositionValueSpecified;

                default:
                    throw new Exception("Invalid SwitchPositionAfterRunEnum");
            }
        }

        /// <summary>
        /// One description per valve position, in position order, so index 0 describes position 1.
        /// The same list is exposed as a mutable BindingList on the class and as a read-only list
        /// through IValveMethod.
        /// </summary>
        readonly BindingListWithReadOnlyInterface<PositionDecriptionType, IPositionDecription> m_positionDescriptionField = new BindingListWithReadOnlyInterface<PositionDecriptionType, IPositionDecription>();

        /// <summary>
        /// Both constructors register the same list with the base, so the nested descriptions are
        /// known to it whichever way the method is created.
        /// </summary>
        internal ValveMethod(IMethodConfiguration configuration, MethodPart.DataType type)
            : base(configuration, type)
        {
            RegisterNestedObjectList(m_positionDescriptionField);
        }

        internal ValveMethod(IMethodConfiguration configuration, ValveMethod lower, ValveMethod upper, ValveMethod fullDefault, ValveMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            RegisterNestedObjectList(m_positionDescriptionField);
        }

        /// <summary>
        /// Returns the live inner list, not a copy. Adding or removing items raises ListChanged,
        /// and ChangePosition entries created with limit objects listen for that event.
        /// </summary>
        public BindingList<PositionDecriptionType> PositionDescription
        {
            get { return m_positionDescriptionField.InnerList; }
        }

        IReadOnlyBindingList<IPositionDecription> IValveMethod.PositionDescription
        {
            get { return m_positionDescriptionField; }
        }

        /// <summary>
        /// Start-of-run switch mode. A change also notifies PositionSpecified through the
        /// OnPropertyChanged override.
        /// </summary>
        SwitchPositionEnum m_positionSwitchModeField;
        public SwitchPositionEnum PositionSwitchMode
        {
            get { return m_positionSwitchModeField; }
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
        /// Position number used when the mode is PositionValueSpecified. It is 1-based, as
        /// GetPositionText shows. The value is kept and serialized even when another mode is
        /// active.
        /// </summary>
        int m_positionField;
        public int Position
        {
            get { return m_positionField; }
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
        /// Computed from the mode with no backing field. It has no setter, so its change
        /// notification is raised from OnPropertyChanged whenever PositionSwitchMode changes.
        /// </summary>
        public Boolean PositionSpecified
        {
            get { return PositionSwitchMode == SwitchPositionEnum.PositionValueSpecified; }
        }

        /// <summary>
        /// What the valve does once the run ends. A change also notifies PositionAfterRunSpecified.
        /// </summary>
        SwitchPositionAfterRunEnum m_positionSwitchAfterRunModeField;
        public SwitchPositionAfterRunEnum PositionSwitchAfterRunMode
        {
            get { return m_positionSwitchAfterRunModeField; }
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
        /// Position number for the after-run switch, used when the after-run mode is
        /// PositionValueSpecified.
        /// </summary>
        int m_positionAfterRunField;
        public int PositionAfterRun
        {
            get { return m_positionAfterRunField; }
            set
            {
                if (m_positionAfterRunField != value)
                {
                    m_positionAfterRunField = value;
                    OnPropertyChanged("PositionAfterRun");
                }
            }
        }

        public Boolean PositionAfterRunSpecified
        {
            get { return PositionSwitchAfterRunMode == SwitchPositionAfterRunEnum.PositionValueSpecified; }
        }

        /// <summary>
        /// Hides the base member with a typed version. The cast throws if the base root is not a
        /// ValveMethod. The attributes keep it out of reports and out of limit checking.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new ValveMethod Root
        {
            get { return (ValveMethod)base.Root; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ValveMethod LowerLimit
        {
            get { return (ValveMethod)base.LowerLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ValveMethod UpperLimit
        {
            get { return (ValveMethod)base.UpperLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ValveMethod FullDefault
        {
            get { return (ValveMethod)base.FullDefault; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new ValveMethod Default
        {
            get { return (ValveMethod)base.Default; }
        }

        /// <summary>
        /// Raises base notification first, then the dependent computed property. The nested call
        /// for "PositionSpecified" or "PositionAfterRunSpecified" matches no case, so the recursion
        /// stops after one level.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "PositionSwitchMode":
                    OnPropertyChanged("PositionSpecified");
                    break;
                case "PositionSwitchAfterRunMode":
                    OnPropertyChanged("PositionAfterRunSpecified");
                    break;
            }
        }

        /// <summary>
        /// Excludes descriptions beyond the configured position count from the config consistency
        /// check. With NumPositions 6 and ten descriptions, indices 6 to 9 are ignored. An item not
        /// found in the list gets IndexOf -1, which is below any count, so it is still checked.
        /// Every other nested object goes to the base rule.
        /// </summary>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            PositionDecriptionType item = nestedObject as PositionDecriptionType;

            if (item != null)
            {
                Int32 n = ((ValveConfig)Configuration).NumPositions;
                return PositionDescription.IndexOf(item) >= n;
            }
            else
            {
                return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
            }
        }

        /// <summary>
        /// Adds one error when the description count differs from NumPositions. For example, 8
        /// descriptions on a 6-position valve formats the message with 8 and 6. It then sets the
        /// result to AutomaticallyResolvable, which replaces whatever the base returned.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum res = base.OnIsConsistentWithConfig(inconsistencies);

            int n = ((ValveConfig)Configuration).NumPositions;

            if (n != PositionDescription.Count)
            {
                var msg = String.Format(ValveMethodResources.MethodVerificationError_PositionCount, PositionDescription.Count, ((ValveConfig)Configuration).NumPositions);
                inconsistencies.Add(new BOValidationError("PositionDescription", "Property_PositionDescription", null, msg, this, Root));
                res = ResolutionEnum.AutomaticallyResolvable;
            }

            return res;
        }

        /// <summary>
        /// Brings the description list to NumPositions entries. Infrastructure data rebuilds the
        /// list from scratch with the device's default names. Other data keeps existing entries,
        /// trims surplus entries from the end, and appends new ones.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            SupportedValveCapabilitiesType caps = ((ValveConfig)Configuration).DeviceCapability.SupportedValveCapabilities;

            if (ContainsInfrastructureData)
            {
                PositionDescription.Clear();

                // DefaultPositionNames must have at least NumPositions entries, otherwise the
                // indexer throws.
                for (int i = 0; i < ((ValveConfig)Configuration).NumPositions; ++i)
                {
                    PositionDecriptionType item = new PositionDecriptionType(this, TypeOfData, PositionDescription.Count);
                    item.Description = caps.DefaultPositionNames[i];
                    PositionDescription.Add(item);
                }
            }
            else
            {
                int n = ((ValveConfig)Configuration).NumPositions;

                // Removing from the end keeps every surviving entry at its original index, so the
                // position each description belongs to does not change.
                while (PositionDescription.Count > n)
                {
                    PositionDescription.RemoveAt(PositionDescription.Count - 1);
                }

                // Each new entry is bound to the limit and default entries at the same index and
                // takes its values from FullDefault. Going from 4 to 6 positions adds indices 4
                // and 5, which requires all four limit and default lists to already hold at least
                // 6 entries.
                for (int i = PositionDescription.Count; i < n; ++i)
                {
                    PositionDecriptionType item = new PositionDecriptionType(Root, LowerLimit.PositionDescription[i], UpperLimit.PositionDescription[i], FullDefault.PositionDescription[i], Default.PositionDescription[i], i);
                    item.CopyFrom(FullDefault.PositionDescription[i]);
                    PositionDescription.Add(item);
                }
            }
        }

        /// <summary>
        /// Produces the display text for a switch step. Any mode not listed, UseCurrentPos
        /// included, falls to the default branch.
        /// </summary>
        internal string GetPositionText(SwitchPositionEnum switchMode, int position)
        {
            switch (switchMode)
            {
                default:
                    return ValveMethodResources.Enum_SwitchPositionEnum_UseCurrentPos;

                case SwitchPositionEnum.IncreasePos:
                    return ValveMethodResources.Enum_SwitchPositionEnum_IncreasePos;

                case SwitchPositionEnum.DecreasePos:
                    return ValveMethodResources.Enum_SwitchPositionEnum_DecreasePos;

                case SwitchPositionEnum.PositionValueSpecified:
                    String name = ValveMethodResources.String_NoName;

                    // Positions are 1-based against the root's description list. Position 3 reads
                    // Root.PositionDescription[2]. A position of 0, a negative one, or one greater
                    // than the count gives the "no name" text instead of throwing.
                    if ((position > 0) && (position <= Root.PositionDescription.Count))
                    {
                        name = Root.PositionDescription[position - 1].PositionNameAndDescription;
                    }

                    return name;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.ValveMethod();
        }

        /// <summary>
        /// Element factory passed to the ListHelper copy routines; the Type argument is not read.
        /// Infrastructure data gets a plain entry of this method's data type. Other data gets an
        /// entry tied to the counterparts at the same index in each limit and default list.
        /// </summary>
        private PositionDecriptionType CreateDescription(Type type, int index)
        {
            if (ContainsInfrastructureData)
            {
                return new PositionDecriptionType(Root, TypeOfData, index);
            }
            else
            {
                PositionDecriptionType l = null;
                // When a limit list is shorter than the index, a fresh entry of that data type is
                // created instead of indexing past the end. For example, LowerLimit with 4 entries
                // and index 5 gets a new LowerLimit entry. The same fallback is repeated for the
                // other three lists.
                if ((index >= 0) && (index < LowerLimit.PositionDescription.Count))
                {
                    l = LowerLimit.PositionDescription[index];
                }
                else
                {
                    l = new PositionDecriptionType(Root, MethodPart.DataType.LowerLimit, index);
                }

                PositionDecriptionType u = null;
                if ((index >= 0) && (index < UpperLimit.PositionDescription.Count))
                {
                    u = UpperLimit.PositionDescription[index];
                }
                else
                {
                    u = new PositionDecriptionType(Root, MethodPart.DataType.UpperLimit, index);
                }

                PositionDecriptionType f = null;
                if ((index >= 0) && (index < FullDefault.PositionDescription.Count))
                {
                    f = FullDefault.PositionDescription[index];
                }
                else
                {
                    f = new PositionDecriptionType(Root, MethodPart.DataType.FullDefault, index);
                }

                PositionDecriptionType d = null;
                if ((index >= 0) && (index < Default.PositionDescription.Count))
                {
                    d = Default.PositionDescription[index];
                }
                else
                {
                    d = new PositionDecriptionType(Root, MethodPart.DataType.Default, index);
                }

                return new PositionDecriptionType(Root, l, u, f, d, index);
            }
        }

        /// <summary>
        /// The cast throws if src is not a ValveMethod. Each mode is assigned before its position,
        /// so the change notifications for the "specified" flags fire in the same order as in
        /// serializer loading.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            var obj = (ValveMethod)src;

            PositionSwitchMode = obj.PositionSwitchMode;
            Position = obj.Position;

            ListHelper.CopyFrom(PositionDescription, obj.PositionDescription, CreateDescription);

            PositionSwitchAfterRunMode = obj.PositionSwitchAfterRunMode;
            PositionAfterRun = obj.PositionAfterRun;
        }

        /// <summary>
        /// DecreasePos is not offered when the device reports two positions, or when its valve head
        /// is exchangeable and the configured head has two positions. A six-position device with an
        /// exchangeable head configured as two positions therefore returns false.
        /// </summary>
        public static bool IsDecreasePosSupported(ValveConfig config)
        {
            var result = true;

            if (config.DeviceCapability.SupportedValveCapabilities.NumberOfPositions == 2)
            {
                result = false;
            }
            if (config.DeviceCapability.SupportedValveCapabilities.IsExchangableValveHeadSuppported && (config.NumPositions == 2))
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Loads from the serializer object, which must be a Serializer.ValveMethod or the cast
        /// throws.
        /// </summary>
        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var obj = (Serializer.ValveMethod)serObj;

            PositionSwitchMode = FromSerEnum<SwitchPositionEnum>(PositionHelper.MapPosition(obj.PositionSwitchMode));

            // A stored DecreasePos after-run mode that the current configuration does not support
            // is replaced by IncreasePos. This keeps the loaded value within the list that
            // GetPositionSwitchAfterRunModeStringList offers.
            if ((FromSerEnum<SwitchPositionAfterRunEnum>(MapPositionAfterRun(obj.PositionSwitchAfterRunMode))
                == SwitchPositionAfterRunEnum.DecreasePos)
                && (IsDecreasePosSupported((ValveConfig)Configuration) == false))
            {
                PositionSwitchAfterRunMode = SwitchPositionAfterRunEnum.IncreasePos;
            }
            else
            {
                PositionSwitchAfterRunMode = FromSerEnum<SwitchPositionAfterRunEnum>(MapPositionAfterRun(obj.PositionSwitchAfterRunMode));
            }


            // Rebuilds the descriptions through CreateDescription. Running this after the modes
            // and before the positions matches the order used in OnCopyFrom.
            ListHelper.CopyFromSerializer(PositionDescription, obj.PositionDescription, CreateDescription);

            // Infrastructure data reads the stored values and their specified flags only. Other
            // data also passes the FullDefault value and this object's own specified flag. That
            // flag is computed from the mode set above, so the modes must be loaded first.
            if (ContainsInfrastructureData)
            {
                Position = FromSerInt(obj.Position, obj.PositionSpecified);
                PositionAfterRun = FromSerInt(obj.PositionAfterRun, obj.PositionAfterRunSpecified);
            }
            else
            {
                Position = FromSerInt(obj.Position, obj.PositionSpecified, FullDefault.Position, PositionSpecified);
                PositionAfterRun = FromSerInt(obj.PositionAfterRun, obj.PositionAfterRunSpecified, FullDefault.PositionAfterRun, PositionAfterRunSpecified);
            }
        }

        /// <summary>
        /// Writes the modes through the same mappings used for loading. Each "specified" flag is
        /// written next to its value. The position numbers are written even when their mode does
        /// not use them.
        /// </summary>
        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var obj = (Serializer.ValveMethod)serObj;

            obj.PositionSwitchMode = PositionHelper.MapPosition(PositionSwitchMode);
            obj.PositionSwitchAfterRunMode = MapPositionAfterRun(PositionSwitchAfterRunMode);
            obj.PositionDescription = ListHelper.CopyToSerializer<PositionDecriptionType, Serializer.PositionDecriptionType>(PositionDescription, true);
            obj.PositionSpecified = PositionSpecified;
            obj.Position = Position;
            obj.PositionAfterRunSpecified = PositionAfterRunSpecified;
            obj.PositionAfterRun = PositionAfterRun;
        }

        /// <summary>
        /// The root must be a ValveMethod, or the cast throws.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new ValveTimetable((ValveMethod)root, type);
        }

        /// <summary>
        /// All four timetables must be ValveTimetable instances, or the cast throws.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        {
            return new ValveTimetable((ValveMethod)root, (ValveTimetable)lower, (ValveTimetable)upper, (ValveTimetable)fullDefault, (ValveTimetable)defaultData);
        }
    }

    /// <summary>
    /// Timetable step that switches the valve during a run, using the same switch mode and 1-based
    /// position rules as the method's start-of-run settings.
    /// </summary>
    public sealed class ChangePosition : TimeTableEntryBaseType, ITTChangePosition
    {
        public ChangePosition(ValveMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Only this constructor subscribes to the root's description list. Entries built with a
        /// bare data type do not refresh their text when descriptions change.
        /// </summary>
        public ChangePosition(ValveMethod root, ChangePosition lower, ChangePosition upper, ChangePosition fullDefault, ChangePosition defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            root.PositionDescription.ListChanged += new ListChangedEventHandler(PositionDescription_ListChanged);
        }

        /// <summary>
        /// Any change to the description list, such as a rename, addition or removal, re-announces
        /// "Parameter", so the text produced by GetParameter is fetched again.
        /// </summary>
        void PositionDescription_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnPropertyChanged("Parameter");
        }

        SwitchPositionEnum m_positionSwitchModeField;
        public SwitchPositionEnum PositionSwitchMode
        {
            get { return m_positionSwitchModeField; }
            set
            {
                if (m_positionSwitchModeField != value)
                {
                    m_positionSwitchModeField = value;
                    OnPropertyChanged("PositionSwitchMode");
                }
            }
        }

        int m_positionField;
        public int Position
        {
            get { return m_positionField; }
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
        /// Computed from the mode and announced through OnPropertyChanged when the mode changes.
        /// </summary>
        public Boolean PositionSpecified
        {
            get { return PositionSwitchMode == SwitchPositionEnum.PositionValueSpecified; }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "PositionSwitchMode":
                    OnPropertyChanged("PositionSpecified");
                    break;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangePosition();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            var obj = (ChangePosition)src;

            PositionSwitchMode = obj.PositionSwitchMode;
            Position = obj.Position;
        }

        /// <summary>
        /// The serializer object must be a Serializer.ChangePosition. Unlike the method-level load,
        /// the position is read with the single-argument FromSerInt, without FullDefault values or
        /// a specified flag.
        /// </summary>
        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var obj = (Serializer.ChangePosition)serObj;

            PositionSwitchMode = FromSerEnum<SwitchPositionEnum>(PositionHelper.MapPosition(obj.PositionSwitchMode));
            Position = FromSerInt(obj.Position);
        }

        /// <summary>
        /// The specified flag is computed from the mode. The position is written whatever the mode
        /// is.
        /// </summary>
        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var obj = (Serializer.ChangePosition)serObj;

            obj.PositionSwitchMode = PositionHelper.MapPosition(PositionSwitchMode);
            obj.PositionSpecified = PositionSpecified;
            obj.Position = Position;
        }

        /// <summary>
        /// Delegates to the root method, so position names come from the root's description list.
        /// For PositionValueSpecified with position 2, the text is the second description's name
        /// and description.
        /// </summary>
        protected override String GetParameter()
        {
            return ((ValveMethod)Root).GetPositionText(PositionSwitchMode, Position);
        }
    }
}
