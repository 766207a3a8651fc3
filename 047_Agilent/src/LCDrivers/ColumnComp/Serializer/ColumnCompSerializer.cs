// Serializer object model of the column compartment documents (configuration, method, status, device settings,
// diagnosis, capabilities, commands): the XML form the business objects copy themselves to and from.
namespace Agilent.LCDrivers.ColumnComp.Serializer
{
    using System.Xml.Serialization;
    using LCSer = Agilent.LCDrivers.LCBaseBO.Serializer;
    using DBSer = Agilent.DriverBase.DriverBaseBO.Serializer;

    /// <summary>
    /// The root element takes the class name with no XML namespace, and IsNullable false means a
    /// null root is not written as xsi:nil; the other document roots below use the same setting.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class ColumnCompConfig : LCSer.LCConfigBaseType
    {
        public bool IsColumnSwitchingValveInstalled { get; set; }
        public ValveVersionEnum ColumnValveVersion { get; set; }
        public int MaxPressure { get; set; }
        /// <summary>
        /// Follows the XmlSerializer Specified pattern: MaxPressure is written only while this flag
        /// is true, and reading sets the flag true when the element is present. XmlIgnore keeps the
        /// flag itself out of the XML, and leaving it false drops the value even when MaxPressure
        /// is nonzero.
        /// </summary>
        [XmlIgnore] public bool MaxPressureSpecified { get; set; }
        /// <summary>
        /// Each GenericValve_* value has its own flag, so any subset can be present;
        /// IsColumnSwitchingValveInstalled and ColumnValveVersion have no flag and are always
        /// written.
        /// </summary>
        public int GenericValve_NumPositions { get; set; }
        [XmlIgnore] public bool GenericValve_NumPositionsSpecified { get; set; }
        public int GenericValve_NumPorts { get; set; }
        [XmlIgnore] public bool GenericValve_NumPortsSpecified { get; set; }
        public int GenericValve_MaxPressure { get; set; }
        [XmlIgnore] public bool GenericValve_MaxPressureSpecified { get; set; }
    }

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class ColumnCompMethod : LCSer.LCMethodBaseType
    {
        /// <summary>
        /// Reference-typed members such as TemperatureCorrection and the two temperature controls
        /// are left out of the XML when null rather than through a Specified flag.
        /// </summary>
        public TemperatureCorrectionType TemperatureCorrection { get; set; }
        /// <summary>
        /// Left and right controls use the shared LC base type, while the timetable entries below
        /// use this namespace's own TemperatureControlType.
        /// </summary>
        public LCSer.ColumnCompTemperatureControlType LeftTemperatureControl { get; set; }
        public LCSer.ColumnCompTemperatureControlType RightTemperatureControl { get; set; }
        public ColumnValvePositionEnum ColumnValvePosition { get; set; }
        /// <summary>
        /// While false, no ColumnValvePosition element is written, so the enum's first member is
        /// not sent by default.
        /// </summary>
        [XmlIgnore] public bool ColumnValvePositionSpecified { get; set; }
        public bool ReadyWhenFrontDoorOpen { get; set; }
        [XmlIgnore] public bool ReadyWhenFrontDoorOpenSpecified { get; set; }
    }

    /// <summary>
    /// Linear and Offset have no Specified flag and are always written; a default instance writes
    /// both as 0.
    /// </summary>
    public class TemperatureCorrectionType
    {
        public double Linear { get; set; }
        public double Offset { get; set; }
    }

    public class TemperatureControlType
    {
        public LCSer.ColumnCompTemperatureControlModeEnum TemperatureControlMode { get; set; }
        public double Temperature { get; set; }
        /// <summary>
        /// Only Temperature is optional here; TemperatureControlMode is always written.
        /// </summary>
        [XmlIgnore] public bool TemperatureSpecified { get; set; }
    }

    /// <summary>
    /// The timetable entry classes reach the XML only because ColumnCompMethodSerializer lists them
    /// as extra types.
    /// </summary>
    public class ChangeLeftTemperature : DBSer.TimeTableEntryBaseType
    {
        public TemperatureControlType TemperatureControl { get; set; }
    }

    public class ChangeRightTemperature : DBSer.TimeTableEntryBaseType
    {
        public TemperatureControlType TemperatureControl { get; set; }
    }

    public class ChangeValvePosition : DBSer.TimeTableEntryBaseType
    {
        /// <summary>
        /// Uses the timetable enum, which ends in ValvePos_Next instead of the method enum's
        /// ValvePos_UseCurrent and ValvePos_NextAfterRun.
        /// </summary>
        public ColumnValvePositionTTEnum ColumnValvePosition { get; set; }
    }

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class ColumnCompStatus : LCSer.LCStatusBaseType
    {
        public bool ThermostatOn { get; set; }
        public TemperatureStatusType LeftTemperature { get; set; }
        public TemperatureStatusType RightTemperature { get; set; }
        /// <summary>
        /// The status enum lists ValvePos_1 and ValvePos_2 as separate members, where the method
        /// and timetable enums start with ValvePos_1_2 and ValvePos_1_6_10.
        /// </summary>
        public ColumnValvePositionStateEnum ColumnSwitchingValvePosition { get; set; }
        [XmlIgnore] public bool ColumnSwitchingValvePositionSpecified { get; set; }
        public string LeftColumnTagId { get; set; }
        public string RightColumnTagId { get; set; }
        public bool IsFrontDoorOpen { get; set; }
        [XmlIgnore] public bool IsFrontDoorOpenSpecified { get; set; }
        public ColumnCompIdTag LeftColumnTag { get; set; }
        public ColumnCompIdTag RightColumnTag { get; set; }
        public LCSer.LCValveTagInfoType ValveTagInfo { get; set; }
    }

    public class TemperatureStatusType
    {
        /// <summary>
        /// ActualTemperature and the mode are always written; SetTemperature only while
        /// SetTemperatureSpecified is true.
        /// </summary>
        public double ActualTemperature { get; set; }
        public TemperatureControlModeStatusEnum TemperatureControlMode { get; set; }
        public double SetTemperature { get; set; }
        [XmlIgnore] public bool SetTemperatureSpecified { get; set; }
    }

    public class ColumnCompIdTag
    {
        public ColumnCompIdTagStateEnum State { get; set; }
        /// <summary>
        /// Content is a separate object, so leaving it null writes a tag with a State but no
        /// Content element.
        /// </summary>
        public ColumnCompIdTagContentType Content { get; set; }
    }

    /// <summary>
    /// Every numeric field is always written, as 0 when unset, while the strings are left out when
    /// null.
    /// </summary>
    public class ColumnCompIdTagContentType
    {
        public string Description { get; set; }
        public int Length { get; set; }
        public double Diameter { get; set; }
        public double ParticleSize { get; set; }
        public string ProductNumber { get; set; }
        public string SerialNumber { get; set; }
        public string BatchNumber { get; set; }
        public double VoidVolume { get; set; }
        public int MaxPressure { get; set; }
        public int MaxTemperature { get; set; }
        public double MaxPH { get; set; }
        public int Injections { get; set; }
        public string Comment { get; set; }
    }

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class ColumnCompDeviceSettings : LCSer.DeviceSettingsBaseType
    {
        /// <summary>
        /// None of these settings has a Specified flag, so a never-set instance still writes false
        /// and LeakErrorEvent.
        /// </summary>
        public bool AtPowerOn_TurnOnTemperatureControl { get; set; }
        public LeakSensorEventModeEnum LeakSensorEventMode { get; set; }
        public LCSer.PressureClusterPartnerType PressureClusterPartner { get; set; }
    }

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class ColumnCompDiag : LCSer.LCDiagBaseType
    {
        public RunStartStopType RunStart { get; set; }
        public RunStartStopType RunStop { get; set; }
    }

    public class RunStartStopType
    {
        public double LeftTemperature { get; set; }
        public double RightTemperature { get; set; }
        /// <summary>
        /// Only the right temperature is optional; LeftTemperature is always written.
        /// </summary>
        [XmlIgnore] public bool RightTemperatureSpecified { get; set; }
        /// <summary>
        /// This is the form the business ValvePositionType copies to and from.
        /// </summary>
        public PositionType ValvePosition { get; set; }
    }

    public class PositionType
    {
        public int Number { get; set; }
        public string Description { get; set; }
    }

    public class ColumnCompDeviceCapabilityType : LCSer.LCDeviceCapabilityBaseType
    {
        public SupportedColumnCompCapabilitiesType SupportedColumnCompCapabilities { get; set; }
        public ColumnResourcesType ColumnResources { get; set; }
    }

    /// <summary>
    /// All ten flags are plain bools without Specified companions, so each is always written and
    /// reads as false when its element is absent.
    /// </summary>
    public class SupportedColumnCompCapabilitiesType
    {
        public bool IsRightTemperatureControlSupported { get; set; }
        public bool IsColumnSwitchingValveSupported { get; set; }
        public bool IsNotReadyLimitSupported { get; set; }
        public bool IsRemoteTemperatureControlSupported { get; set; }
        public bool IsTemperatureCorrectionSupported { get; set; }
        public bool IsCoolingSupported { get; set; }
        public bool IsColumnIdTagSupported { get; set; }
        public bool IsColumnSwitchingValveTagSupported { get; set; }
        public bool IsDoorStatusCheckSupported { get; set; }
        public bool IsPressureClusterPartnerSupported { get; set; }
    }

    public class ColumnResourcesType
    {
        public string ColumnTagsDriverItems { get; set; }
    }

    /// <summary>
    /// Command classes must also appear in ColumnCompCommandSerializer's extra types to be read or
    /// written.
    /// </summary>
    public class ColumnCompCommand_SwitchColumnValveType : DBSer.CommandBaseType
    {
        public int Position { get; set; }
    }

    public class ColumnCompCommand_TemperatureControlType : DBSer.CommandBaseType
    {
        public bool SwitchOn { get; set; }
    }

    /// <summary>
    /// Enum members are written by their names unless XmlEnum gives other text, and their int
    /// values start at 0 in declaration order.
    /// </summary>
    public enum TemperatureControlModeStatusEnum
    {
        NotControlled,
        TemperatureSet
    }

    public enum ColumnCompIdTagStateEnum
    {
        NotPresent,
        Inserted,
        ReadingData
    }

    public enum LeakSensorEventModeEnum
    {
        LeakErrorEvent,
        CondensationInfoEvent
    }

    public enum ColumnValvePositionEnum
    {
        /// <summary>
        /// ValvePos_1_2 and ValvePos_1_6_10 take values 0 and 1, so from ValvePos_3 on each
        /// member's int value is its number minus one: ValvePos_3 is 2 and ValvePos_31 is 30.
        /// ValvePos_UseCurrent is 31 and ValvePos_NextAfterRun is 32.
        /// </summary>
        ValvePos_1_2,
        ValvePos_1_6_10,
        ValvePos_3,
        ValvePos_4,
        ValvePos_5,
        ValvePos_6,
        ValvePos_7,
        ValvePos_8,
        ValvePos_9,
        ValvePos_10,
        ValvePos_11,
        ValvePos_12,
        ValvePos_13,
        ValvePos_14,
        ValvePos_15,
        ValvePos_16,
        ValvePos_17,
        ValvePos_18,
        ValvePos_19,
        ValvePos_20,
        ValvePos_21,
        ValvePos_22,
        ValvePos_23,
        ValvePos_24,
        ValvePos_25,
        ValvePos_26,
        ValvePos_27,
        ValvePos_28,
        ValvePos_29,
        ValvePos_30,
        ValvePos_31,
        ValvePos_UseCurrent,
        ValvePos_NextAfterRun
    }

    public enum ColumnValvePositionTTEnum
    {
        /// <summary>
        /// Values match the method enum up to ValvePos_31 (30); ValvePos_Next is 31.
        /// </summary>
        ValvePos_1_2,
        ValvePos_1_6_10,
        ValvePos_3,
        ValvePos_4,
        ValvePos_5,
        ValvePos_6,
        ValvePos_7,
        ValvePos_8,
        ValvePos_9,
        ValvePos_10,
        ValvePos_11,
        ValvePos_12,
        ValvePos_13,
        ValvePos_14,
        ValvePos_15,
        ValvePos_16,
        ValvePos_17,
        ValvePos_18,
        ValvePos_19,
        ValvePos_20,
        ValvePos_21,
        ValvePos_22,
        ValvePos_23,
        ValvePos_24,
        ValvePos_25,
        ValvePos_26,
        ValvePos_27,
        ValvePos_28,
        ValvePos_29,
        ValvePos_30,
        ValvePos_31,
        ValvePos_Next
    }

    public enum ColumnValvePositionStateEnum
    {
        /// <summary>
        /// Here ValvePos_1 is 0, so each member's int value is its position number minus one, for
        /// example ValvePos_31 is 30. From ValvePos_3 on, the names and int values agree with the
        /// other two enums.
        /// </summary>
        ValvePos_1,
        ValvePos_2,
        ValvePos_3,
        ValvePos_4,
        ValvePos_5,
        ValvePos_6,
        ValvePos_7,
        ValvePos_8,
        ValvePos_9,
        ValvePos_10,
        ValvePos_11,
        ValvePos_12,
        ValvePos_13,
        ValvePos_14,
        ValvePos_15,
        ValvePos_16,
        ValvePos_17,
        ValvePos_18,
        ValvePos_19,
        ValvePos_20,
        ValvePos_21,
        ValvePos_22,
        ValvePos_23,
        ValvePos_24,
        ValvePos_25,
        ValvePos_26,
        ValvePos_27,
        ValvePos_28,
        ValvePos_29,
        ValvePos_30,
        ValvePos_31
    }
    public enum ValveVersionEnum
    {
        /// <summary>
        /// C# names cannot start with a digit, so each member carries an Item prefix and XmlEnum
        /// sets the text actually written and read; for example, Item6Port2Positions appears as
        /// 6Port2Positions.
        /// </summary>
        [XmlEnum("6Port2Positions")]
        Item6Port2Positions,
        [XmlEnum("6Port2Positions1200Bar")]
        Item6Port2Positions1200Bar,
        [XmlEnum("6Port2PositionsBioInert600Bar")]
        Item6Port2PositionsBioInert600Bar,
        [XmlEnum("10Port2Positions")]
        Item10Port2Positions,
        [XmlEnum("10Port2PositionsBioInert600Bar")]
        Item10Port2PositionsBioInert600Bar,
        [XmlEnum("10Port2Positions1200Bar")]
        Item10Port2Positions1200Bar,
        [XmlEnum("10Port2PositionsMicro1200Bar")]
        Item10Port2PositionsMicro1200Bar,
        [XmlEnum("9Port8Positions")]
        Item9Port8Positions,
        [XmlEnum("9Port8Positions400Bar")]
        Item9Port8Positions400Bar,
        [XmlEnum("9Port8Positions1200Bar")]
        Item9Port8Positions1200Bar,
        [XmlEnum("14Port6Positions600Bar")]
        Item14Port6Positions600Bar,
        [XmlEnum("14Port6Positions1200Bar")]
        Item14Port6Positions1200Bar,
        [XmlEnum("14Port6PositionsBioInert600Bar")]
        Item14Port6PositionsBioInert600Bar,
        /// <summary>
        /// GenericValve has no XmlEnum, so it appears under its own name. Its int value is 13, and
        /// the members after it continue from 14, so inserting a member before any of them changes
        /// their int values.
        /// </summary>
        GenericValve,
        [XmlEnum("13Port12Positions200Bar")]
        Item13Port12Positions200Bar,
        [XmlEnum("13Port12PositionsBioInert200Bar")]
        Item13Port12PositionsBioInert200Bar,
        [XmlEnum("10Port4PositionsBioInert600Bar")]
        Item10Port4PositionsBioInert600Bar,
        [XmlEnum("9Port8PositionsBioInert600Bar")]
        Item9Port8PositionsBioInert600Bar,
        [XmlEnum("6Port2PositionsMicro600Bar")]
        Item6Port2PositionsMicro600Bar,
        [XmlEnum("10Port2Positions600Bar")]
        Item10Port2Positions600Bar,
        [XmlEnum("8Port2Positions600Bar")]
        Item8Port2Positions600Bar,
        [XmlEnum("8Port2Positions1200Bar")]
        Item8Port2Positions1200Bar
    }
}

