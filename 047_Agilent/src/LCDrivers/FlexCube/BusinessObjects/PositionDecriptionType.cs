/*
 * Business objects for parts of a FlexCube method: a numbered position description, a pump with
 * flow and pressure limits, and a valve with switching modes and a list of position descriptions.
 * Each type derives from MethodPart and follows one pattern: a property setter raises a change
 * notification only when the value really differs, OnCopyFrom copies from another instance of the
 * same type, and OnCopyFromSerializer and OnCopyToSerializer move values between the object and
 * the matching Serializer class made by CreateSerializerObject. The valve builds its description
 * items through CreateDescription, which links each item to the item at the same index in its
 * limit and default objects. It uses ValveHelper to translate switch-mode enums in both
 * directions. Derived flags such as PositionSpecified have no storage of their own and are
 * announced from OnPropertyChanged whenever the mode they depend on changes.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    #region PositionDecriptionType

    /// <summary>
    /// One entry of a valve's position list: a fixed 1-based position number plus an editable
    /// free-text description.
    /// </summary>
    public sealed class PositionDecriptionType : MethodPart, IPositionDecription
    {
        /// <summary>
        /// Starts as null; PositionNameAndDescription shows the no-name resource text while it is
        /// null or empty.
        /// </summary>
        private string m_description;
        /// <summary>
        /// Set once from the constructor's zero-based index plus one, so index 0 becomes position
        /// 1; it is never copied or serialized afterwards.
        /// </summary>
        private readonly int m_positionNum;

        /// <summary>
        /// Builds a plain item of the given data type with no limit links; CreateDescription uses
        /// it for infrastructure data and for missing limit or default items.
        /// </summary>
        public PositionDecriptionType(FlexCubeMethod root, DataType type, int index)
            : base(root, type)
        {
            m_positionNum = index + 1;
        }

        /// <summary>
        /// Builds an item linked to its lower and upper limit, full default and default
        /// counterparts, which CreateDescription takes from the same index in the valve's matching
        /// lists.
        /// </summary>
        public PositionDecriptionType(FlexCubeMethod root, PositionDecriptionType lower, PositionDecriptionType upper,
                                      PositionDecriptionType fullDefault, PositionDecriptionType defaultData, int index)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            m_positionNum = index + 1;
        }

        public int Position
        {
            get { return m_positionNum; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PositionName
        {
            // Depends only on the fixed position, so the text changes only if the resource pattern
            // changes.
            get { return string.Format(FlexCubeMethodResources.String_PositionName, Position); }
        }

        public string Description
        {
            get { return m_description; }
            set
            {
                // Assigning the same string again raises no notification.
                if (m_description != value)
                {
                    m_description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PositionNameAndDescription
        {
            get {
                // Example: position 3 with an empty description fills the pattern with 3 and the
                // no-name text instead of an empty string.
                string desc = (string.IsNullOrEmpty(Description)) ? FlexCubeMethodResources.String_NoName : Description;
                return string.Format(FlexCubeMethodResources.String_PositionNameAndDesc, Position, desc);
            }
        }

        /// <summary>
        /// Chains notifications so that anything bound to the combined text refreshes when the
        /// description is edited.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // The nested call passes a different name, so the chain stops after one extra
            // notification.
            if (propertyName == "Description")
            {
                OnPropertyChanged("PositionNameAndDescription");
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.PositionDecriptionType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws if src is not a PositionDecriptionType; the base copy has already
            // run by then.
            PositionDecriptionType bo = (PositionDecriptionType)src;
            // Only the description is transferred; the position stays the one this item was built
            // with.
            Description = bo.Description;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.PositionDecriptionType obj = (Agilent.LCDrivers.FlexCube.Serializer.PositionDecriptionType)serObj;

            // The serializer stores the description in its Name field.
            Description = FromSerString(obj.Name);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.PositionDecriptionType obj = (Agilent.LCDrivers.FlexCube.Serializer.PositionDecriptionType)serObj;

            obj.Name = ToSerString(Description);
        }
    }

    #endregion
    #region FlexCubePumpType

    /// <summary>
    /// Pump settings for a method: flow and the high and low pressure limits, plus unit, format and
    /// input-mask strings for showing the flow. Both constructors call SetupUnits after the base
    /// constructor has run.
    /// </summary>
    public sealed class FlexCubePumpType : MethodPart, IFlexCubePumpType
    {
        private double m_flowField;
        private double m_highPressureLimitField;
        private double m_lowPressureLimitField;
        /// <summary>
        /// These three display strings start as null. They are not copied or serialized here and
        /// change only through their setters.
        /// </summary>
        private string m_flowUnitField = null;
        private string m_flowFormatStringField = null;
        private string m_flowInputMaskField = null;

        public FlexCubePumpType(FlexCubeMethod root, DataType type)
            : base(root, type)
        {
            SetupUnits();
        }

        public FlexCubePumpType(FlexCubeMethod root, MethodPart lower, MethodPart upper, MethodPart fullDefault, MethodPart defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            SetupUnits();
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_Unit
        {
            get { return m_flowUnitField; }
            set
            {
                if (m_flowUnitField != value)
                {
                    m_flowUnitField = value;
                    OnPropertyChanged("Flow_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_FormatString
        {
            get { return m_flowFormatStringField; }
            set
            {
                if (m_flowFormatStringField != value)
                {
                    m_flowFormatStringField = value;
                    OnPropertyChanged("Flow_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get { return m_flowInputMaskField; }
            set
            {
                if (m_flowInputMaskField != value)
                {
                    m_flowInputMaskField = value;
                    OnPropertyChanged("Flow_InputMask");
                }
            }
        }

        public double Flow
        {
            get { return m_flowField; }
            set
            {
                // The doubles are compared exactly, so any difference, however small, raises a
                // notification.
                if (m_flowField != value)
                {
                    m_flowField = value;
                    OnPropertyChanged("Flow");
                }
            }
        }

        public double HighPressureLimit
        {
            get { return m_highPressureLimitField; }
            set
            {
                if (m_highPressureLimitField != value)
                {
                    m_highPressureLimitField = value;
                    OnPropertyChanged("HighPressureLimit");
                }
            }
        }

        public double LowPressureLimit
        {
            get { return m_lowPressureLimitField; }
            set
            {
                if (m_lowPressureLimitField != value)
                {
                    m_lowPressureLimitField = value;
                    OnPropertyChanged("LowPressureLimit");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubePumpType();
        }

        /// <summary>
        /// Copies only the three numeric values; the unit, format and mask strings of this object
        /// are kept.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            FlexCubePumpType bo = (FlexCubePumpType)src;
            Flow = bo.Flow;
            HighPressureLimit = bo.HighPressureLimit;
            LowPressureLimit = bo.LowPressureLimit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubePumpType obj = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubePumpType)serObj;
            // Incoming values pass through FromSerDouble, while the outgoing copy below assigns
            // the doubles directly.
            Flow = FromSerDouble(obj.Flow);
            HighPressureLimit = FromSerDouble(obj.HighPressureLimit);
            LowPressureLimit = FromSerDouble(obj.LowPressureLimit);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubePumpType obj = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubePumpType)serObj;
            obj.Flow = Flow;
            obj.HighPressureLimit = HighPressureLimit;
            obj.LowPressureLimit = LowPressureLimit;
        }

        /// <summary>
        /// Gives the base Root as a FlexCubeMethod; the cast throws if the root is of another type.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new FlexCubeMethod Root
        {
            get { return (FlexCubeMethod)base.Root; }
        }
    }

    #endregion
    #region FlexCubeValveType

    /// <summary>
    /// Valve settings: how the position is chosen at start and after the run, the explicit
    /// positions used when a mode is PositionValueSpecified, and the list of position descriptions.
    /// </summary>
    public sealed class FlexCubeValveType : MethodPart, IFlexCubeValveType
    {
        private SwitchPositionEnum m_positionSwitchModeField;
        private int m_positionField;
        private SwitchPositionAfterRunEnum m_positionSwitchAfterRunModeField;
        private int m_positionAfterRunField;
        /// <summary>
        /// The public property exposes the editable inner list, while the interface exposes this
        /// wrapper as a read-only view of the same items.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<PositionDecriptionType, IPositionDecription> m_positionDescriptionField = 
            new BindingListWithReadOnlyInterface<PositionDecriptionType, IPositionDecription>();

        public FlexCubeValveType(FlexCubeMethod root, DataType type) : base(root, type)
        {
            // Both constructors register the description list with the base, so it is handled as a
            // nested list of this object.
            RegisterNestedObjectList(m_positionDescriptionField);
        }

        public FlexCubeValveType(FlexCubeMethod root, MethodPart lower, MethodPart upper, MethodPart fullDefault, MethodPart defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            RegisterNestedObjectList(m_positionDescriptionField);
        }

        public System.ComponentModel.BindingList<PositionDecriptionType> PositionDescription
        {
            get { return m_positionDescriptionField.InnerList; }
        }

        IReadOnlyBindingList<IPositionDecription> IFlexCubeValveType.PositionDescription
        {
            get { return m_positionDescriptionField; }
        }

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
        /// A 1-based index into PositionDescription, as GetPositionText reads it.
        /// </summary>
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
        /// True only when the start mode is PositionValueSpecified; it also decides whether the
        /// serializer marks Position as specified.
        /// </summary>
        public bool PositionSpecified
        {
            get { return PositionSwitchMode == SwitchPositionEnum.PositionValueSpecified; }
        }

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

        public bool PositionAfterRunSpecified
        {
            get { return PositionSwitchAfterRunMode == SwitchPositionAfterRunEnum.PositionValueSpecified; }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // The derived flags have no setters, so a change of their mode is the only point where
            // their notification can be raised.
            if (propertyName == "PositionSwitchMode")
            {
                // sync
                OnPropertyChanged("PositionSpecified");
            }
            else if (propertyName == "PositionSwitchAfterRunMode")
            {
                // sync
                OnPropertyChanged("PositionAfterRunSpecified");
            }
        }

        /// <summary>
        /// Builds the start-mode choices for data binding. With timeTableMode true the list is
        /// IncreasePos, DecreasePos, PositionValueSpecified; with false it is UseCurrentPos,
        /// PositionValueSpecified.
        /// </summary>
        public static System.Collections.Generic.List<DataBindingHelper.EnumerationValue> GetPositionSwitchModeStringList(bool timeTableMode)
        {
            System.Collections.Generic.List<DataBindingHelper.EnumerationValue> list = new System.Collections.Generic.List<DataBindingHelper.EnumerationValue>();
            if (timeTableMode)
            {
                list.Add(new DataBindingHelper.EnumerationValue(FlexCubeMethodResources.Enum_SwitchPositionEnum_IncreasePos,
                                                                SwitchPositionEnum.IncreasePos));
                list.Add(new DataBindingHelper.EnumerationValue(FlexCubeMethodResources.Enum_SwitchPositionEnum_DecreasePos,
                                                                SwitchPositionEnum.DecreasePos));
            }
            else
            {
                list.Add(new DataBindingHelper.EnumerationValue(FlexCubeMethodResources.Enum_SwitchPositionEnum_UseCurrentPos,
                                                                SwitchPositionEnum.UseCurrentPos));
            }
            list.Add(new DataBindingHelper.EnumerationValue(FlexCubeMethodResources.Enum_SwitchPositionEnum_PositionValueSpecified,
                                                            SwitchPositionEnum.PositionValueSpecified));
            return list;
        }

        /// <summary>
        /// Builds the after-run choices: DoNotSwitch, RestoreHomePos and IncreasePos always,
        /// DecreasePos only for valves with more than two positions, and PositionValueSpecified
        /// last. A 2-position valve gets 4 entries and a 6-position valve gets 5.
        /// </summary>
        public static System.Collections.Generic.List<DataBindingHelper.EnumerationValue>

GetPositionSwitchAfterRunModeStringList(FlexCubeValveInstalledType config)

        {
            System.Collections.Generic.List<DataBindingHelper.EnumerationValue> list = 
                new System.Collections.Generic.List<DataBindingHelper.EnumerationValue>();
            list.Add(new DataBindingHelper.EnumerationValue(FlexCubeMethodResources.Enum_SwitchPositionAfterRunEnum_DoNotSwitch,
                                                            SwitchPositionAfterRunEnum.DoNotSwitch));
            list.Add(new DataBindingHelper.EnumerationValue(FlexCubeMethodResources.Enum_SwitchPositionAfterRunEnum_RestoreHomePos,
                                                            SwitchPositionAfterRunEnum.RestoreHomePos));
            list.Add(new DataBindingHelper.EnumerationValue(FlexCubeMethodResources.Enum_SwitchPositionAfterRunEnum_IncreasePos,
                                                            SwitchPositionAfterRunEnum.IncreasePos));
            if (config.NumPositions > 2)
            {
                list.Add(new DataBindingHelper.EnumerationValue(FlexCubeMethodResources.Enum_SwitchPositionAfterRunEnum_DecreasePos,
                                                                SwitchPositionAfterRunEnum.DecreasePos));
            }
            list.Add(new DataBindingHelper.EnumerationValue(FlexCubeMethodResources.Enum_SwitchPositionAfterRunEnum_PositionValueSpecified,
                                                            SwitchPositionAfterRunEnum.PositionValueSpecified));
            return list;
        }

        /// <summary>
        /// Returns display text for a start mode; only PositionValueSpecified looks at the position
        /// argument.
        /// </summary>
        internal string GetPositionText(SwitchPositionEnum switchMode, int position)
        {
            switch (switchMode)
            {
                case SwitchPositionEnum.IncreasePos:
                    return FlexCubeMethodResources.Enum_SwitchPositionEnum_IncreasePos;
                case SwitchPositionEnum.DecreasePos:
                    return FlexCubeMethodResources.Enum_SwitchPositionEnum_DecreasePos;
                case SwitchPositionEnum.PositionValueSpecified:
                    string name = FlexCubeMethodResources.String_NoName;
                    // The position is 1-based, so position 2 with three descriptions reads
                    // PositionDescription[1]. Zero, negative or too large positions give the
                    // no-name text.
                    if (position > 0 && position <= PositionDescription.Count)
                    {
                        name = PositionDescription[position - 1].PositionNameAndDescription;
                    }
                    return name;
                // Reached for UseCurrentPos and for any value outside the listed cases.
                default: // Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionEnum.UseCurrentPos
                    return FlexCubeMethodResources.Enum_SwitchPositionEnum_UseCurrentPos;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveType();
        }

        /// <summary>
        /// Factory passed to ListHelper for creating list items at a given zero-based index.
        /// </summary>
        private PositionDecriptionType CreateDescription(System.Type type, int index)
        {
            // Infrastructure data gets a plain item of this object's own data type with no limit
            // links.
            if (ContainsInfrastructureData)
            {
                return new PositionDecriptionType(Root, TypeOfData, index);
            }

            PositionDecriptionType lower;
            // Each counterpart is taken from the same index in the matching limit or default
            // object. When that list is shorter, a fresh item of that data type is made, so the
            // new item always has all four links. Example: index 4 with a LowerLimit list of 3
            // makes a new lower-limit item for position 5.
            if ((index >= 0) && (index < LowerLimit.PositionDescription.Count))
            {
                lower = LowerLimit.PositionDescription[index];
            }
            else lower = new PositionDecriptionType(Root, DataType.LowerLimit, index);

            PositionDecriptionType upper;
            if ((index >= 0) && (index < UpperLimit.PositionDescription.Count))
            {
                upper = UpperLimit.PositionDescription[index];
            }
            else upper = new PositionDecriptionType(Root, DataType.UpperLimit, index);

            PositionDecriptionType fullDefault;
            if ((index >= 0) && (index < FullDefault.PositionDescription.Count))
            {
                fullDefault = FullDefault.PositionDescription[index];
            }
            else fullDefault = new PositionDecriptionType(Root, DataType.FullDefault, index);

            PositionDecriptionType defaultObj;
            if ((index >= 0) && (index < Default.PositionDescription.Count))
            {
                defaultObj = Default.PositionDescription[index];
            }
            else defaultObj = new PositionDecriptionType(Root, DataType.Default, index);

            return new PositionDecriptionType(Root, lower, upper, fullDefault, defaultObj, index);
        }

        /// <summary>
        /// The base copy runs first, then the modes, positions and description list; ListHelper
        /// uses CreateDescription when it needs new items.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            FlexCubeValveType srcObj = (FlexCubeValveType)src;
            PositionSwitchMode = srcObj.PositionSwitchMode;
            Position = srcObj.Position;
            ListHelper.CopyFrom(PositionDescription, srcObj.PositionDescription, CreateDescription);
            PositionSwitchAfterRunMode = srcObj.PositionSwitchAfterRunMode;
            PositionAfterRun = srcObj.PositionAfterRun;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveType obj = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveType)serObj;

            // The modes are loaded first, so PositionSpecified and PositionAfterRunSpecified
            // already reflect the incoming file when the positions are read below. An enum value
            // without a mapping throws.
            PositionSwitchMode = FromSerEnum<SwitchPositionEnum>(ValveHelper.MapEnum(obj.PositionSwitchMode));
            PositionSwitchAfterRunMode = FromSerEnum<SwitchPositionAfterRunEnum>(ValveHelper.MapEnum(obj.PositionSwitchAfterRunMode));
            ListHelper.CopyFromSerializer(PositionDescription, obj.PositionDescription, CreateDescription);
            
            // For infrastructure data a position is taken only when the serializer marks it as
            // specified; otherwise the current value stays.
            if (ContainsInfrastructureData)
            {
                if (obj.PositionSpecified)
                {
                    Position = FromSerInt(obj.Position, obj.PositionSpecified);
                }
                if (obj.PositionAfterRunSpecified)
                {
                    PositionAfterRun = FromSerInt(obj.PositionAfterRun, obj.PositionAfterRunSpecified);
                }
            }
            else
            {
                // Otherwise FromSerInt gets the FullDefault position and this object's specified
                // flag, which now comes from the mode loaded above.
                Position = FromSerInt(obj.Position, obj.PositionSpecified, FullDefault.Position, PositionSpecified);
                PositionAfterRun = FromSerInt(obj.PositionAfterRun, obj.PositionAfterRunSpecified,
                                              FullDefault.PositionAfterRun, PositionAfterRunSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveType obj = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveType)serObj;

            obj.PositionSwitchMode = ValveHelper.MapEnum(PositionSwitchMode);
            obj.PositionSwitchAfterRunMode = ValveHelper.MapEnum(PositionSwitchAfterRunMode);
            // The second argument to ListHelper.CopyToSerializer is passed as true.
            obj.PositionDescription = ListHelper.CopyToSerializer<PositionDecriptionType,
                                                                  Agilent.LCDrivers.FlexCube.Serializer.PositionDecriptionType>(PositionDescription, true);
            // The specified flags follow the modes, while both position numbers are written in
            // every case.
            obj.PositionSpecified = PositionSpecified;
            obj.Position = Position;
            obj.PositionAfterRunSpecified = PositionAfterRunSpecified;
            obj.PositionAfterRun = PositionAfterRun;
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new FlexCubeMethod Root
        {
            get { return (FlexCubeMethod)base.Root; }
        }

        /// <summary>
        /// The typed limit and default views cast the base objects to FlexCubeValveType;
        /// CreateDescription and OnCopyFromSerializer read their lists and positions through them.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new FlexCubeValveType LowerLimit
        {
            get { return (FlexCubeValveType)base.LowerLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new FlexCubeValveType UpperLimit
        {
            get { return (FlexCubeValveType)base.UpperLimit; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new FlexCubeValveType FullDefault
        {
            get { return (FlexCubeValveType)base.FullDefault; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new FlexCubeValveType Default
        {
            get { return (FlexCubeValveType)base.Default; }
        }
    }

    #endregion
}
