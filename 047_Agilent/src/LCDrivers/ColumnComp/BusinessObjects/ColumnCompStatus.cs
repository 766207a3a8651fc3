/*
 * Holds the live status of a column compartment (thermostat state, left and right temperature,
 * column switching valve position, column tag ids and tags, front door state and valve tag info)
 * and moves it between this business object and a serializer-side ColumnCompStatus. Each optional
 * value pairs with a Specified flag. Most flags are computed from the ColumnCompConfig
 * capabilities, while the two tag-id flags are stored and set from whether the serialized ids were
 * null. Valve positions cross the serializer boundary through the MapColumnValvePosition pair, and
 * static helpers convert between valve positions, zero-based indices and the next position to
 * switch to for a valve version. Nested temperature, tag and valve-tag objects are created once in
 * the constructors and afterwards only updated in place.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    using System;
    using CommonSer = Agilent.LCDrivers.ColumnComp.Serializer;
    using LCSer = Agilent.LCDrivers.LCBaseBO.Serializer;

    /// <summary>
    /// Each explicit IColumnCompStatus member returns the same nested instance as its public
    /// counterpart, only typed as the interface, so callers through the interface and through the
    /// class share one object.
    /// </summary>
    public sealed class ColumnCompStatus : LCDrivers.LCBaseBO.LCStatusBaseType, IColumnCompStatus
    {
        #region ctor

        /// <summary>
        /// Creates the five nested objects with this status as owner, then hands each to
        /// RegisterNestedObject. The fields are assigned before registration, so registration never
        /// receives a null.
        /// </summary>
        public ColumnCompStatus(ColumnCompConfig configuration)
            : base(configuration)
        {
            leftTemperatureField = new TemperatureStatusType(this);
            rightTemperatureField = new TemperatureStatusType(this);
            leftColumnTagField = new ColumnCompIdTag(this);
            rightColumnTagField = new ColumnCompIdTag(this);
            this.m_valveTagInfo = new LCDrivers.LCBaseBO.LCValveTagInfo(this);

            // The same five registrations, in the same order, appear in the second constructor. A
            // new nested field must be created and registered in both.
            RegisterNestedObject(leftTemperatureField);
            RegisterNestedObject(rightTemperatureField);
            RegisterNestedObject(leftColumnTagField);
            RegisterNestedObject(rightColumnTagField);
            RegisterNestedObject(this.m_valveTagInfo);
        }

        /// <summary>
        /// Seeds the two temperatures and two column tags from the matching objects of defaultData,
        /// so defaultData must be non-null or these reads throw NullReferenceException. The valve
        /// tag info is built from the owner alone, exactly as in the first constructor, and is not
        /// seeded from defaultData.
        /// </summary>
        public ColumnCompStatus(ColumnCompConfig configuration, ColumnCompStatus defaultData)
            : base(configuration, defaultData)
        {
            leftTemperatureField = new TemperatureStatusType(this, defaultData.LeftTemperature);
            rightTemperatureField = new TemperatureStatusType(this, defaultData.RightTemperature);
            leftColumnTagField = new ColumnCompIdTag(this, defaultData.LeftColumnTag);
            rightColumnTagField = new ColumnCompIdTag(this, defaultData.RightColumnTag);
            this.m_valveTagInfo = new LCDrivers.LCBaseBO.LCValveTagInfo(this);

            RegisterNestedObject(leftTemperatureField);
            RegisterNestedObject(rightTemperatureField);
            RegisterNestedObject(leftColumnTagField);
            RegisterNestedObject(rightColumnTagField);
            RegisterNestedObject(this.m_valveTagInfo);
        }

        #endregion ctor

        #region IColumnCompStatus Members
        /// <summary>
        /// Like every settable property here, the setter raises OnPropertyChanged only when the
        /// value actually changes. Reassigning the same value, as OnCopyFrom and
        /// OnCopyFromSerializer often do, therefore fires no notification.
        /// </summary>
        public bool ThermostatOn
        {
            get { return thermostatOnField; }
            set
            {
                if (thermostatOnField != value)
                {
                    thermostatOnField = value;
                    OnPropertyChanged("ThermostatOn");
                }
            }
        }
        /// <summary>
        /// There is no setter on either form, so the nested temperature object is changed only by
        /// copying into it, never by replacing it.
        /// </summary>
        ITemperatureStatus IColumnCompStatus.LeftTemperature { get { return this.LeftTemperature; } }
        public TemperatureStatusType LeftTemperature { get { return leftTemperatureField; } }
        ITemperatureStatus IColumnCompStatus.RightTemperature { get { return this.RightTemperature; } }
        public TemperatureStatusType RightTemperature { get { return rightTemperatureField; } }
        /// <summary>
        /// Computed, not stored: true only when the configured device capability reports right
        /// temperature control. OnCopyToSerializer passes it to ToSerObject together with
        /// RightTemperature, and the default branch of OnCopyFromSerializer passes it to
        /// FromSerObject.
        /// </summary>
        public Boolean RightTemperatureSpecified
        {
            get { return ((ColumnCompConfig)this.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported; }
        }
        public ColumnValvePositionStateEnum ColumnSwitchingValvePosition
        {
            get { return columnSwitchingValvePositionField; }
            set
            {
                if (columnSwitchingValvePositionField != value)
                {
                    columnSwitchingValvePositionField = value;
                    OnPropertyChanged("ColumnSwitchingValvePosition");
                }
            }
        }
        /// <summary>
        /// Both conditions must hold: the capability must support a column switching valve, and the
        /// configuration must report one installed. For example, supported but not installed gives
        /// false, which makes the infrastructure branch of OnCopyFromSerializer leave
        /// ColumnSwitchingValvePosition unchanged.
        /// </summary>
        public bool ColumnSwitchingValvePositionSpecified
        {
            get
            {
                if ( ! ((ColumnCompConfig)this.Configuration)
                    .DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported)
                    return false;
                return ((ColumnCompConfig)this.Configuration).IsColumnSwitchingValveInstalled;
            }
        }
        /// <summary>
        /// The setter uses string value comparison. Null and empty count as different values, so
        /// changing null to empty still raises a notification.
        /// </summary>
        public string LeftColumnTagId
        {
            get { return this.leftColumnTagIdField; }
            set
            {
                if (this.leftColumnTagIdField != value)
                {
                    this.leftColumnTagIdField = value;
                    this.OnPropertyChanged("LeftColumnTagId");
                }
            }
        }
        /// <summary>
        /// Unlike the capability-based flags, this one is stored. OnCopyFromSerializer sets it from
        /// whether the serialized left tag id is non-null, and OnCopyToSerializer passes it with
        /// LeftColumnTagId to ToSerString.
        /// </summary>
        public bool LeftColumnTagIdSpecified
        {
            get { return this.leftColumnTagIdValid; }
            set
            {
                if (value != this.leftColumnTagIdValid)
                {
                    this.leftColumnTagIdValid = value;
                    this.OnPropertyChanged("LeftColumnTagIdSpecified");
                }
            }
        }
        /// <summary>
        /// Mirrors LeftColumnTagId for the right column and has its own stored flag.
        /// </summary>
        public string RightColumnTagId
        {
            get { return this.rightColumnTagIdField; }
            set
            {
                if (this.rightColumnTagIdField != value)
                {
                    this.rightColumnTagIdField = value;
                    this.OnPropertyChanged("RightColumnTagId");
                }
            }
        }
        /// <summary>
        /// Stored flag for RightColumnTagId. OnCopyFromSerializer sets it from the serialized id's
        /// null-ness before the id itself is read.
        /// </summary>
        public bool RightColumnTagIdSpecified
        {
            get { return this.rightColumnTagIdValid; }
            set
            {
                if (value != this.rightColumnTagIdValid)
                {
                    this.rightColumnTagIdValid = value;
                    this.OnPropertyChanged("RightColumnTagIdSpecified");
                }
            }
        }
        IIdTag IColumnCompStatus.LeftColumnTag { get { return this.LeftColumnTag; } }
        public ColumnCompIdTag LeftColumnTag { get { return this.leftColumnTagField; } }
        /// <summary>
        /// Both column tag Specified flags read the same IsColumnIdTagSupported capability, so the
        /// left and right tags are always either both specified or both not.
        /// </summary>
        public bool LeftColumnTagSpecified { get { return ((ColumnCompConfig)this.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsColumnIdTagSupported; } }
        IIdTag IColumnCompStatus.RightColumnTag { get { return this.RightColumnTag; } }
        public ColumnCompIdTag RightColumnTag { get { return this.rightColumnTagField; } }
        public bool RightColumnTagSpecified { get { return ((ColumnCompConfig)this.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsColumnIdTagSupported; } }
        /// <summary>
        /// Uses the same change-only notification. Whether the value is meaningful is given by
        /// IsFrontDoorOpenSpecified, not by this property.
        /// </summary>
        public bool IsFrontDoorOpen
        {
            get { return this.isFrontDoorOpenField; }
            set
            {
                if (this.isFrontDoorOpenField != value)
                {
                    this.isFrontDoorOpenField = value;
                    this.OnPropertyChanged("IsFrontDoorOpen");
                }
            }
        }
        /// <summary>
        /// True only when the capability reports door status checking. OnCopyToSerializer copies it
        /// directly into the serializer's IsFrontDoorOpenSpecified.
        /// </summary>
        public bool IsFrontDoorOpenSpecified { get { return ((ColumnCompConfig)this.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsDoorStatusCheckSupported; } }
        #endregion IColumnCompStatus Members

        #region ICustomizableStatus members
        LCDrivers.LCBaseBO.ILCValveTagInfo IColumnCompStatus.ValveTagInfo { get { return this.ValveTagInfo; } }
        public LCDrivers.LCBaseBO.LCValveTagInfo ValveTagInfo
        { get { return this.m_valveTagInfo; } }
        /// <summary>
        /// Two conditions must hold: the valve-tag capability, reached by casting the
        /// configuration's DeviceCapability to IColumnCompDeviceCapability, and
        /// ColumnValveVersionSpecified on the configuration. If DeviceCapability does not implement
        /// that interface, the cast throws InvalidCastException.
        /// </summary>
        public bool ValveTagInfoSpecified { get { return ((IColumnCompDeviceCapability)this.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported && ((ColumnCompConfig)this.Configuration).ColumnValveVersionSpecified; } }
        #endregion ICustomizableStatus members

        #region member variables
        /// <summary>
        /// The four nested-object fields are assigned only in the constructors. m_valveTagInfo is
        /// also marked readonly.
        /// </summary>
        private bool thermostatOnField;
        private TemperatureStatusType leftTemperatureField;
        private TemperatureStatusType rightTemperatureField;
        private ColumnValvePositionStateEnum columnSwitchingValvePositionField;
        private string leftColumnTagIdField;
        private string rightColumnTagIdField;
        /// <summary>
        /// Backing stores for LeftColumnTagIdSpecified and RightColumnTagIdSpecified. They start as
        /// false, so a fresh status reports no tag ids until OnCopyFromSerializer or OnCopyFrom
        /// sets them.
        /// </summary>
        private bool leftColumnTagIdValid;
        private bool rightColumnTagIdValid;
        private ColumnCompIdTag leftColumnTagField;
        private ColumnCompIdTag rightColumnTagField;
        private bool isFrontDoorOpenField;
        private readonly LCDrivers.LCBaseBO.LCValveTagInfo m_valveTagInfo;
        #endregion member variables

        #region factory methods
        /// <summary>
        /// Translates a serializer-side valve position into the business enum case by case,
        /// matching members by name from ValvePos_1 to ValvePos_31. Any value outside those 31
        /// members falls out of the switch and throws a plain Exception. Because this mapping runs
        /// before FromSerEnum sees the serialized Specified flag, an unnamed serialized position
        /// aborts OnCopyFromSerializer even when that flag is false.
        /// </summary>
        private static ColumnValvePositionStateEnum MapColumnValvePosition(CommonSer.ColumnValvePositionStateEnum src)
        {
            switch (src)
            {
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_1:
                    return ColumnValvePositionStateEnum.ValvePos_1;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_2:
                    return ColumnValvePositionStateEnum.ValvePos_2;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_3:
                    return ColumnValvePositionStateEnum.ValvePos_3;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_4:
                    return ColumnValvePositionStateEnum.ValvePos_4;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_5:
                    return ColumnValvePositionStateEnum.ValvePos_5;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_6:
                    return ColumnValvePositionStateEnum.ValvePos_6;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_7:
                    return ColumnValvePositionStateEnum.ValvePos_7;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_8:
                    return ColumnValvePositionStateEnum.ValvePos_8;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_9:
                    return ColumnValvePositionStateEnum.ValvePos_9;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_10:
                    return ColumnValvePositionStateEnum.ValvePos_10;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_11:
                    return ColumnValvePositionStateEnum.ValvePos_11;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_12:
                    return ColumnValvePositionStateEnum.ValvePos_12;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_13:
                    return ColumnValvePositionStateEnum.ValvePos_13;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_14:
                    return ColumnValvePositionStateEnum.ValvePos_14;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_15:
                    return ColumnValvePositionStateEnum.ValvePos_15;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_16:
                    return ColumnValvePositionStateEnum.ValvePos_16;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_17:
                    return ColumnValvePositionStateEnum.ValvePos_17;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_18:
                    return ColumnValvePositionStateEnum.ValvePos_18;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_19:
                    return ColumnValvePositionStateEnum.ValvePos_19;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_20:
                    return ColumnValvePositionStateEnum.ValvePos_20;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_21:
                    return ColumnValvePositionStateEnum.ValvePos_21;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_22:
                    return ColumnValvePositionStateEnum.ValvePos_22;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_23:
                    return ColumnValvePositionStateEnum.ValvePos_23;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_24:
                    return ColumnValvePositionStateEnum.ValvePos_24;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_25:
                    return ColumnValvePositionStateEnum.ValvePos_25;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_26:
                    return ColumnValvePositionStateEnum.ValvePos_26;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_27:
                    return ColumnValvePositionStateEnum.ValvePos_27;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_28:
                    return ColumnValvePositionStateEnum.ValvePos_28;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_29:
                    return ColumnValvePositionStateEnum.ValvePos_29;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_30:
                    return ColumnValvePositionStateEnum.ValvePos_30;
                case CommonSer.ColumnValvePositionStateEnum.ValvePos_31:
                    return ColumnValvePositionStateEnum.ValvePos_31;
            }

            // Reached only for values that no case matched, such as an integer cast to the enum
            // with no named member.
            throw new Exception("Invalid ColumnValvePositionStateEnum");
        }

        /// <summary>
        /// Inverse of the method above, used by OnCopyToSerializer. ColumnSwitchingValvePosition is
        /// mapped even when ColumnSwitchingValvePositionSpecified is false, so the property must
        /// hold one of the 31 named members or serialization throws.
        /// </summary>
        private static CommonSer.ColumnValvePositionStateEnum MapColumnValvePosition(ColumnValvePositionStateEnum src)
        {
            switch (src)
            {
                case ColumnValvePositionStateEnum.ValvePos_1:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_1;
                case ColumnValvePositionStateEnum.ValvePos_2:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_2;
                case ColumnValvePositionStateEnum.ValvePos_3:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_3;
                case ColumnValvePositionStateEnum.ValvePos_4:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_4;
                case ColumnValvePositionStateEnum.ValvePos_5:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_5;
                case ColumnValvePositionStateEnum.ValvePos_6:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_6;
                case ColumnValvePositionStateEnum.ValvePos_7:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_7;
                case ColumnValvePositionStateEnum.ValvePos_8:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_8;
                case ColumnValvePositionStateEnum.ValvePos_9:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_9;
                case ColumnValvePositionStateEnum.ValvePos_10:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_10;
                case ColumnValvePositionStateEnum.ValvePos_11:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_11;
                case ColumnValvePositionStateEnum.ValvePos_12:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_12;
                case ColumnValvePositionStateEnum.ValvePos_13:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_13;
                case ColumnValvePositionStateEnum.ValvePos_14:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_14;
                case ColumnValvePositionStateEnum.ValvePos_15:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_15;
                case ColumnValvePositionStateEnum.ValvePos_16:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_16;
                case ColumnValvePositionStateEnum.ValvePos_17:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_17;
                case ColumnValvePositionStateEnum.ValvePos_18:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_18;
                case ColumnValvePositionStateEnum.ValvePos_19:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_19;
                case ColumnValvePositionStateEnum.ValvePos_20:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_20;
                case ColumnValvePositionStateEnum.ValvePos_21:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_21;
                case ColumnValvePositionStateEnum.ValvePos_22:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_22;
                case ColumnValvePositionStateEnum.ValvePos_23:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_23;
                case ColumnValvePositionStateEnum.ValvePos_24:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_24;
                case ColumnValvePositionStateEnum.ValvePos_25:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_25;
                case ColumnValvePositionStateEnum.ValvePos_26:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_26;
                case ColumnValvePositionStateEnum.ValvePos_27:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_27;
                case ColumnValvePositionStateEnum.ValvePos_28:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_28;
                case ColumnValvePositionStateEnum.ValvePos_29:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_29;
                case ColumnValvePositionStateEnum.ValvePos_30:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_30;
                case ColumnValvePositionStateEnum.ValvePos_31:
                    return CommonSer.ColumnValvePositionStateEnum.ValvePos_31;
            }
            throw new Exception("Invalid ColumnValvePositionStateEnum");
        }

        /// <summary>
        /// Turns a valve position into a zero-based index: ValvePos_n gives n - 1, so ValvePos_6
        /// gives 5 and ValvePos_31 gives 30. ValvePos_1 and any unnamed value share the last branch
        /// and both return 0, so an invalid position is treated as the first one. GetNextPosition
        /// builds on this index.
        /// </summary>
        public static int ColumnValvePositionStateEnumToInt(ColumnValvePositionStateEnum valveEnum)
        {
            switch (valveEnum)
            {
                case ColumnValvePositionStateEnum.ValvePos_2:
                    return (1);
                case ColumnValvePositionStateEnum.ValvePos_3:
                    return (2);
                case ColumnValvePositionStateEnum.ValvePos_4:
                    return (3);
                case ColumnValvePositionStateEnum.ValvePos_5:
                    return (4);
                case ColumnValvePositionStateEnum.ValvePos_6:
                    return (5);
                case ColumnValvePositionStateEnum.ValvePos_7:
                    return (6);
                case ColumnValvePositionStateEnum.ValvePos_8:
                    return (7);
                case ColumnValvePositionStateEnum.ValvePos_9:
                    return (8);
                case ColumnValvePositionStateEnum.ValvePos_10:
                    return (9);
                case ColumnValvePositionStateEnum.ValvePos_11:
                    return (10);
                case ColumnValvePositionStateEnum.ValvePos_12:
                    return (11);
                case ColumnValvePositionStateEnum.ValvePos_13:
                    return (12);
                case ColumnValvePositionStateEnum.ValvePos_14:
                    return (13);
                case ColumnValvePositionStateEnum.ValvePos_15:
                    return (14);
                case ColumnValvePositionStateEnum.ValvePos_16:
                    return (15);
                case ColumnValvePositionStateEnum.ValvePos_17:
                    return (16);
                case ColumnValvePositionStateEnum.ValvePos_18:
                    return (17);
                case ColumnValvePositionStateEnum.ValvePos_19:
                    return (18);
                case ColumnValvePositionStateEnum.ValvePos_20:
                    return (19);
                case ColumnValvePositionStateEnum.ValvePos_21:
                    return (20);
                case ColumnValvePositionStateEnum.ValvePos_22:
                    return (21);
                case ColumnValvePositionStateEnum.ValvePos_23:
                    return (22);
                case ColumnValvePositionStateEnum.ValvePos_24:
                    return (23);
                case ColumnValvePositionStateEnum.ValvePos_25:
                    return (24);
                case ColumnValvePositionStateEnum.ValvePos_26:
                    return (25);
                case ColumnValvePositionStateEnum.ValvePos_27:
                    return (26);
                case ColumnValvePositionStateEnum.ValvePos_28:
                    return (27);
                case ColumnValvePositionStateEnum.ValvePos_29:
                    return (28);
                case ColumnValvePositionStateEnum.ValvePos_30:
                    return (29);
                case ColumnValvePositionStateEnum.ValvePos_31:
                    return (30);

                case ColumnValvePositionStateEnum.ValvePos_1:
                default:
                    return (0);
            }
        }

        /// <summary>
        /// Reverses ColumnValvePositionStateEnumToInt for a given valve version: index pos becomes
        /// ValvePos_(pos + 1), but only within the range that the version's group allows. Any index
        /// outside that range, including negative ones, falls to default and yields ValvePos_1
        /// instead of failing, so pos 5 on a two-position version gives ValvePos_1. A version not
        /// listed in any group throws ArgumentOutOfRangeException.
        /// </summary>
        public static ColumnValvePositionStateEnum GetValvePosition(LCDrivers.LCBaseBO.ValveVersionEnum valveVersionEnum, int pos)
        {
            switch (valveVersionEnum)
            {
                // For these versions, index 1 gives ValvePos_2 and every other index gives
                // ValvePos_1.
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item6Port2Positions:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item6Port2Positions1200Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item10Port2Positions:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item10Port2Positions1200Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item10Port2Positions600Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item8Port2Positions1200Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item8Port2Positions600Bar:
                    switch (pos)
                    {
                        case 1:
                            return ColumnValvePositionStateEnum.ValvePos_2;

                        case 0:
                        default:
                            return ColumnValvePositionStateEnum.ValvePos_1;
                    }

                // For these versions, indices 0 to 7 map to ValvePos_1 to ValvePos_8.
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item9Port8Positions:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item9Port8Positions400Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item9Port8Positions1200Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    switch (pos)
                    {
                        case 1:
                            return ColumnValvePositionStateEnum.ValvePos_2;
                        case 2:
                            return ColumnValvePositionStateEnum.ValvePos_3;
                        case 3:
                            return ColumnValvePositionStateEnum.ValvePos_4;
                        case 4:
                            return ColumnValvePositionStateEnum.ValvePos_5;
                        case 5:
                            return ColumnValvePositionStateEnum.ValvePos_6;
                        case 6:
                            return ColumnValvePositionStateEnum.ValvePos_7;
                        case 7:
                            return ColumnValvePositionStateEnum.ValvePos_8;
                        case 0:
                        default:
                            return ColumnValvePositionStateEnum.ValvePos_1;
                    }

                // For these versions, indices 0 to 5 map to ValvePos_1 to ValvePos_6, and pos 6
                // already returns ValvePos_1.
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item14Port6Positions600Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item14Port6Positions1200Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    switch (pos)
                    {
                        case 1:
                            return ColumnValvePositionStateEnum.ValvePos_2;
                        case 2:
                            return ColumnValvePositionStateEnum.ValvePos_3;
                        case 3:
                            return ColumnValvePositionStateEnum.ValvePos_4;
                        case 4:
                            return ColumnValvePositionStateEnum.ValvePos_5;
                        case 5:
                            return ColumnValvePositionStateEnum.ValvePos_6;
                        case 0:
                        default:
                            return ColumnValvePositionStateEnum.ValvePos_1;
                    }
                // For these versions, indices 0 to 11 map to ValvePos_1 to ValvePos_12.
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item13Port12Positions200Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    switch (pos)
                    {
                        case 1:
                            return ColumnValvePositionStateEnum.ValvePos_2;
                        case 2:
                            return ColumnValvePositionStateEnum.ValvePos_3;
                        case 3:
                            return ColumnValvePositionStateEnum.ValvePos_4;
                        case 4:
                            return ColumnValvePositionStateEnum.ValvePos_5;
                        case 5:
                            return ColumnValvePositionStateEnum.ValvePos_6;
                        case 6:
                            return ColumnValvePositionStateEnum.ValvePos_7;
                        case 7:
                            return ColumnValvePositionStateEnum.ValvePos_8;
                        case 8:
                            return ColumnValvePositionStateEnum.ValvePos_9;
                        case 9:
                            return ColumnValvePositionStateEnum.ValvePos_10;
                        case 10:
                            return ColumnValvePositionStateEnum.ValvePos_11;
                        case 11:
                            return ColumnValvePositionStateEnum.ValvePos_12;
                        case 0:
                        default:
                            return ColumnValvePositionStateEnum.ValvePos_1;
                    }
                // For this version, indices 0 to 4 map to ValvePos_1 to ValvePos_5, and higher
                // indices give ValvePos_1.
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    switch (pos)
                    {
                        case 1:
                            return ColumnValvePositionStateEnum.ValvePos_2;
                        case 2:
                            return ColumnValvePositionStateEnum.ValvePos_3;
                        case 3:
                            return ColumnValvePositionStateEnum.ValvePos_4;
                        case 4:
                            return ColumnValvePositionStateEnum.ValvePos_5;

                        case 0:
                        default:
                            return ColumnValvePositionStateEnum.ValvePos_1;
                    }

                // GenericValve covers the whole enum: indices 0 to 30 map to ValvePos_1 to
                // ValvePos_31.
                case LCDrivers.LCBaseBO.ValveVersionEnum.GenericValve:
                    switch (pos)
                    {
                        case 1:
                            return ColumnValvePositionStateEnum.ValvePos_2;
                        case 2:
                            return ColumnValvePositionStateEnum.ValvePos_3;
                        case 3:
                            return ColumnValvePositionStateEnum.ValvePos_4;
                        case 4:
                            return ColumnValvePositionStateEnum.ValvePos_5;
                        case 5:
                            return ColumnValvePositionStateEnum.ValvePos_6;
                        case 6:
                            return ColumnValvePositionStateEnum.ValvePos_7;
                        case 7:
                            return ColumnValvePositionStateEnum.ValvePos_8;
                        case 8:
                            return ColumnValvePositionStateEnum.ValvePos_9;
                        case 9:
                            return ColumnValvePositionStateEnum.ValvePos_10;
                        case 10:
                            return ColumnValvePositionStateEnum.ValvePos_11;
                        case 11:
                            return ColumnValvePositionStateEnum.ValvePos_12;
                        case 12:
                            return ColumnValvePositionStateEnum.ValvePos_13;
                        case 13:
                            return ColumnValvePositionStateEnum.ValvePos_14;
                        case 14:
                            return ColumnValvePositionStateEnum.ValvePos_15;
                        case 15:
                            return ColumnValvePositionStateEnum.ValvePos_16;
                        case 16:
                            return ColumnValvePositionStateEnum.ValvePos_17;
                        case 17:
                            return ColumnValvePositionStateEnum.ValvePos_18;
                        case 18:
                            return ColumnValvePositionStateEnum.ValvePos_19;
                        case 19:
                            return ColumnValvePositionStateEnum.ValvePos_20;
                        case 20:
                            return ColumnValvePositionStateEnum.ValvePos_21;
                        case 21:
                            return ColumnValvePositionStateEnum.ValvePos_22;
                        case 22:
                            return ColumnValvePositionStateEnum.ValvePos_23;
                        case 23:
                            return ColumnValvePositionStateEnum.ValvePos_24;
                        case 24:
                            return ColumnValvePositionStateEnum.ValvePos_25;
                        case 25:
                            return ColumnValvePositionStateEnum.ValvePos_26;
                        case 26:
                            return ColumnValvePositionStateEnum.ValvePos_27;
                        case 27:
                            return ColumnValvePositionStateEnum.ValvePos_28;
                        case 28:
                            return ColumnValvePositionStateEnum.ValvePos_29;
                        case 29:
                            return ColumnValvePositionStateEnum.ValvePos_30;
                        case 30:
                            return ColumnValvePositionStateEnum.ValvePos_31;
                        case 0:
                        default:
                            return ColumnValvePositionStateEnum.ValvePos_1;
                    }
                // Any version outside the listed groups ends here. A new valve version needs a
                // case both here and in GetNextPosition, or both methods throw for it.
                default:
                    throw new System.ArgumentOutOfRangeException(String.Format(
                        "unknown enum {0}", valveVersionEnum));
            }
        }

        /// <summary>
        /// Returns the zero-based index, not the enum, of the position to switch to after
        /// currentPosition, so the result can be fed to GetValvePosition. The rule is chosen by the
        /// configured valve version: versions in the first group toggle between two positions,
        /// while versions in the second group step forward and wrap at NumColumnValvePositions.
        /// Unlisted versions throw ArgumentOutOfRangeException.
        /// </summary>
        public static int GetNextPosition(ColumnCompConfig columnCompConfig, ColumnValvePositionStateEnum currentPosition)
        {
            switch (columnCompConfig.ColumnValveVersion)
            {
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item6Port2Positions:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item6Port2Positions1200Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item10Port2Positions:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item10Port2Positions1200Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item8Port2Positions1200Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item8Port2Positions600Bar:
                    // Toggle rule: ValvePos_2 leads to index 0, and ValvePos_1 or any other value
                    // leads to index 1. For example, ValvePos_1 gives 1, which GetValvePosition
                    // turns back into ValvePos_2.
                    if (currentPosition == ColumnValvePositionStateEnum.ValvePos_2)
                    {
                        return 0; // pos_1
                    }
                    else
                    {
                        return 1; //pos_2
                    }

                // This group steps by one and wraps. It also contains
                // Item6Port2PositionsMicro600Bar and Item10Port2Positions600Bar, which
                // GetValvePosition treats as two-position, so their next index depends on
                // NumColumnValvePositions instead of the toggle rule above.
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item9Port8Positions:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item9Port8Positions400Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item9Port8Positions1200Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item14Port6Positions600Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item14Port6Positions1200Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.GenericValve:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item13Port12Positions200Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                case LCDrivers.LCBaseBO.ValveVersionEnum.Item10Port2Positions600Bar:
                    // Worked example: ValvePos_6 gives index 5, so nextPosition is 6. With
                    // NumColumnValvePositions 6, the check 6 >= 6 wraps it to 0; with 8, it stays
                    // 6, which is ValvePos_7. A count of 0 or 1 always yields 0.
                    int nextPosition = ColumnValvePositionStateEnumToInt(currentPosition) + 1;
                    if (nextPosition >= columnCompConfig.NumColumnValvePositions)
                    {
                        nextPosition = 0;
                    }
                    return nextPosition;

                default:
                    throw new System.ArgumentOutOfRangeException(String.Format(
                        "unknown enum {0}", columnCompConfig.ColumnValveVersion));
            }
        }
        #endregion factory methods

        #region overrides
        /// <summary>
        /// Supplies a fresh serializer-side ColumnCompStatus. That is the concrete type
        /// OnCopyToSerializer and OnCopyFromSerializer cast their argument to, so any other type
        /// there throws InvalidCastException.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new CommonSer.ColumnCompStatus();
        }

        /// <summary>
        /// Copies each side's tag independently: the supplied tag when its Specified flag is set,
        /// otherwise the matching tag of tags.Default. For example, LeftTagSpecified true and
        /// RightTagSpecified false copies tags.LeftTag and tags.Default.RightTag. tags must be
        /// non-null, and so must tags.Default whenever a side is unspecified. The tag objects are
        /// updated in place.
        /// </summary>
        public void UpdateColumnTagState(IColumnTags tags)
        {
            if (tags.LeftTagSpecified)
            {
                this.LeftColumnTag.CopyFromTag(tags.LeftTag);
            }
            else
            {
                this.LeftColumnTag.CopyFromTag(tags.Default.LeftTag);
            }
            if (tags.RightTagSpecified)
            {
                this.RightColumnTag.CopyFromTag(tags.RightTag);
            }
            else
            {
                this.RightColumnTag.CopyFromTag(tags.Default.RightTag);
            }
        }

        /// <summary>
        /// Copies another status into this one after the base class copies its part. The cast
        /// requires src to be a ColumnCompStatus. Scalar values go through the property setters, so
        /// only values that differ raise notifications. The nested temperature, tag and valve-tag
        /// objects are updated through their own CopyFrom, which keeps the instances registered in
        /// the constructor.
        /// </summary>
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ColumnCompStatus csrc = (ColumnCompStatus)src;
            this.ThermostatOn = csrc.ThermostatOn;
            this.LeftTemperature.CopyFrom(csrc.LeftTemperature);
            this.RightTemperature.CopyFrom(csrc.RightTemperature);
            this.ColumnSwitchingValvePosition = csrc.ColumnSwitchingValvePosition;
            // Each tag id is copied together with its stored Specified flag so that the pair stays
            // consistent. The capability-based flags need no copying because they are recomputed
            // from this object's own configuration.
            this.LeftColumnTagId = csrc.LeftColumnTagId;
            this.LeftColumnTagIdSpecified = csrc.LeftColumnTagIdSpecified;
            this.RightColumnTagId = csrc.RightColumnTagId;
            this.RightColumnTagIdSpecified = csrc.RightColumnTagIdSpecified;
            this.LeftColumnTag.CopyFrom(csrc.LeftColumnTag);
            this.RightColumnTag.CopyFrom(csrc.RightColumnTag);
            this.IsFrontDoorOpen = csrc.IsFrontDoorOpen;
            this.ValveTagInfo.CopyFrom(csrc.ValveTagInfo);
        }

        /// <summary>
        /// Fills this status from a serializer object after the base class reads its part.
        /// Thermostat state and left temperature are read in every case. ContainsInfrastructureData
        /// then selects one of two branches. The first reads optional values only where the
        /// configuration supports them. The second passes each value along with its Specified flag
        /// and the matching value from Default.
        /// </summary>
        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            CommonSer.ColumnCompStatus cserObj = (CommonSer.ColumnCompStatus)serObj;
            this.ThermostatOn = FromSerBool(cserObj.ThermostatOn);
            FromSerObject(this.LeftTemperature, cserObj.LeftTemperature);
            // These two lines must stay ahead of both branches. The else branch passes
            // LeftColumnTagIdSpecified and RightColumnTagIdSpecified into FromSerString, so moving
            // these lines down would give it stale flags.
            this.LeftColumnTagIdSpecified = cserObj.LeftColumnTagId != null;
            this.RightColumnTagIdSpecified = cserObj.RightColumnTagId != null;
            if (this.ContainsInfrastructureData)
            {
                // The position is read only when a switching valve is both supported and
                // installed. Otherwise the current position stays as it was.
                if (this.ColumnSwitchingValvePositionSpecified)
                {
                    this.ColumnSwitchingValvePosition = FromSerEnum<ColumnValvePositionStateEnum>(
                        MapColumnValvePosition(cserObj.ColumnSwitchingValvePosition),
                        cserObj.ColumnSwitchingValvePositionSpecified);
                }
                // Tests the same capability that RightTemperatureSpecified reads, so the two
                // checks always agree.
                if (((ColumnCompConfig)this.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
                {
                    FromSerObject(this.RightTemperature, cserObj.RightTemperature);
                }
                // In this branch the tag ids are assigned unconditionally. A null serialized id is
                // still passed to FromSerString, even though its Specified flag was already set to
                // false above.
                this.LeftColumnTagId = FromSerString(cserObj.LeftColumnTagId);
                this.RightColumnTagId = FromSerString(cserObj.RightColumnTagId);
                if (this.IsFrontDoorOpenSpecified)
                {
                    this.IsFrontDoorOpen = FromSerBool(cserObj.IsFrontDoorOpen, cserObj.IsFrontDoorOpenSpecified);
                }
                // Column tags are read only when present in the serializer object, so an absent
                // tag keeps its previous contents instead of being cleared.
                if (cserObj.LeftColumnTag != null)
                {
                    FromSerObject(this.LeftColumnTag, cserObj.LeftColumnTag);
                }
                if (cserObj.RightColumnTag != null)
                {
                    FromSerObject(this.RightColumnTag, cserObj.RightColumnTag);
                }
                // ValveTagInfo is read without a capability check, unlike the other optional
                // values in this branch.
                FromSerObject(this.ValveTagInfo, cserObj.ValveTagInfo);
            }
            else
            {
                // Each call in this branch passes the serialized value, the matching value of the
                // Default status and this object's Specified flag. Default must therefore be a
                // non-null ColumnCompStatus, or the casts and member reads throw. The valve
                // position is still mapped first, so an unnamed serialized position throws here as
                // well.
                this.ColumnSwitchingValvePosition = FromSerEnum<ColumnValvePositionStateEnum>(
                    MapColumnValvePosition(cserObj.ColumnSwitchingValvePosition),
                    cserObj.ColumnSwitchingValvePositionSpecified,
                    ((ColumnCompStatus)this.Default).ColumnSwitchingValvePosition,
                    this.ColumnSwitchingValvePositionSpecified);
                FromSerObject(this.RightTemperature, cserObj.RightTemperature, ((ColumnCompStatus)this.Default).RightTemperature, this.RightTemperatureSpecified);
                this.LeftColumnTagId = FromSerString(cserObj.LeftColumnTagId, ((ColumnCompStatus)this.Default).LeftColumnTagId, this.LeftColumnTagIdSpecified);
                this.RightColumnTagId = FromSerString(cserObj.RightColumnTagId, ((ColumnCompStatus)this.Default).RightColumnTagId, this.RightColumnTagIdSpecified);
                this.IsFrontDoorOpen = FromSerBool(
                    cserObj.IsFrontDoorOpen,
                    ((ColumnCompStatus)this.Default).IsFrontDoorOpen, this.IsFrontDoorOpenSpecified);
                // Unlike the other branch, the column tags go through FromSerObject even when the
                // serializer holds null, leaving the choice between the serialized and the default
                // tag to that overload.
                FromSerObject(this.LeftColumnTag, cserObj.LeftColumnTag, ((ColumnCompStatus)this.Default).LeftColumnTag, this.LeftColumnTagSpecified);
                FromSerObject(this.RightColumnTag, cserObj.RightColumnTag, ((ColumnCompStatus)this.Default).RightColumnTag, this.RightColumnTagSpecified);
                FromSerObject(this.ValveTagInfo, cserObj.ValveTagInfo, ((ColumnCompStatus)this.Default).ValveTagInfo, this.ValveTagInfoSpecified);
            }
        }

        /// <summary>
        /// Writes every field into the serializer object after the base class writes its part. The
        /// switching valve and door Specified flags are set directly, while the right temperature,
        /// tag-id and column-tag flags are passed to ToSerObject or ToSerString with their values.
        /// LeftTemperature and ValveTagInfo are passed without a flag.
        /// </summary>
        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);
            CommonSer.ColumnCompStatus cserObj = (CommonSer.ColumnCompStatus)serObj;
            cserObj.ThermostatOn = this.ThermostatOn;
            // The position is mapped before its Specified flag is written, and the mapping throws
            // for any value outside ValvePos_1 to ValvePos_31 even when the flag is false.
            cserObj.ColumnSwitchingValvePosition = MapColumnValvePosition(this.ColumnSwitchingValvePosition);
            cserObj.ColumnSwitchingValvePositionSpecified = this.ColumnSwitchingValvePositionSpecified;
            cserObj.LeftTemperature = ToSerObject<CommonSer.TemperatureStatusType>(this.LeftTemperature);
            cserObj.RightTemperature = ToSerObject<CommonSer.TemperatureStatusType>(this.RightTemperature, this.RightTemperatureSpecified);
            cserObj.LeftColumnTagId = ToSerString(this.LeftColumnTagId, this.LeftColumnTagIdSpecified);
            cserObj.RightColumnTagId = ToSerString(this.RightColumnTagId, this.RightColumnTagIdSpecified);
            // The door value is written even when door checking is unsupported. Only
            // IsFrontDoorOpenSpecified tells a reader whether the value counts.
            cserObj.IsFrontDoorOpen = this.IsFrontDoorOpen;
            cserObj.IsFrontDoorOpenSpecified = this.IsFrontDoorOpenSpecified;
            cserObj.LeftColumnTag = ToSerObject<CommonSer.ColumnCompIdTag>(this.LeftColumnTag, this.LeftColumnTagSpecified);
            cserObj.RightColumnTag = ToSerObject<CommonSer.ColumnCompIdTag>(this.RightColumnTag, this.RightColumnTagSpecified);
            cserObj.ValveTagInfo = ToSerObject<LCSer.LCValveTagInfoType>(this.ValveTagInfo);
        }

        #endregion overrides
    }
}
