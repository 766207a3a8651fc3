namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    // BEGIN_NONGENERATED_USINGS
    using Agilent.LCDrivers.FlexCube.Serializer;
    // END_NONGENERATED_USINGS

    #region Confix
    public interface IFlexCubeSSValvesType : Agilent.DriverBase.DriverBaseBO.IMethodPart, Agilent.DriverBase.DriverBaseBO.IConfigDependentBusinessObject, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithFullDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithLimits, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        IFlexCubeSSValveType SSVA { get; }
        IFlexCubeSSValveType SSVB { get; }
    }

    public interface IFlexCubeValveInstalled : IValveHeadDescription {
        int NumPositions { get; }
        int NumPorts { get; }
        int GenericValveNumPositions { get; set; }
        bool GenericValveNumPositionsSpecified { get; }
        int GenericValveNumPorts { get; set; }
        bool GenericValveNumPortsSpecified { get; }
        double GenericValveMaxPressure { get; set; }
        bool GenericValveMaxPressureSpecified { get; }
        string HeadID { get; set; }
        string MappedHeadID { get; set; }

        bool HasAtLeastNumPositions(int numOfPositions);
    }
    #endregion Confix

    #region Conpar
    public interface IFlexCubeValveType : Agilent.DriverBase.DriverBaseBO.IMethodPart, Agilent.DriverBase.DriverBaseBO.IConfigDependentBusinessObject, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithFullDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithLimits, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<IPositionDecription> PositionDescription { get; }
        SwitchPositionEnum PositionSwitchMode { get; set; }
        int Position { get; set; }
        bool PositionSpecified { get; }
        SwitchPositionAfterRunEnum PositionSwitchAfterRunMode { get; set; }
        int PositionAfterRun { get; set; }
        bool PositionAfterRunSpecified { get; }
    }
    #endregion Conpar

    #region Statpar
    public interface IFlexCubeSSValveType : Agilent.DriverBase.DriverBaseBO.IMethodPart, Agilent.DriverBase.DriverBaseBO.IConfigDependentBusinessObject, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithFullDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithLimits, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        int Position { get; set; }

        string Channel1UserName { get; set; }

        string Channel2UserName { get; set; }
    }
    public interface IFlexCubePumpType : Agilent.DriverBase.DriverBaseBO.IMethodPart, Agilent.DriverBase.DriverBaseBO.IConfigDependentBusinessObject, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithFullDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithLimits, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        string Flow_Unit { get; }
        string Flow_FormatString { get; }
        string Flow_InputMask { get; }
        double Flow { get; set; }
        double HighPressureLimit { get; set; }
        double LowPressureLimit { get; set; }
    }

    #endregion Statpar

    #region StatusDownload
    public interface IFlexCubeStatus : Agilent.LCDrivers.LCBaseBO.ILCStatus, Agilent.DriverBase.DriverBaseBO.IStatus, Agilent.DriverBase.DriverBaseBO.IStatusPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        bool SSVSpecified { get; }
        IFlexCubeStatusSSVType SSV { get; }
        bool ValveLeftSpecified { get; }
        IFlexCubeStatusValveType ValveLeft { get; }
        bool ValveRightSpecified { get; }
        IFlexCubeStatusValveType ValveRight { get; }
        bool PumpSpecified { get; }
        IFlexCubeStatusPumpType Pump { get; }

        void InitializeValvePositionDescriptions(FlexCubeStatusValveType valveStatus, FlexCubeValveInstalledType valveConfig);
    }
    public interface IFlexCubeStatusLockStateType : Agilent.DriverBase.DriverBaseBO.IStatusPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        string LockingDeviceName { get; set; }
        FlexCubeStatusLockStateEnum LockState { get; set; }
        string LockStateDisplayValue { get; }
    }
    public interface IFlexCubeStatusPart : Agilent.DriverBase.DriverBaseBO.IStatusPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        // BEGIN_KEEP_INTERFACE_REPLACEMENT_LOCKSTATE
        IFlexCubeStatusLockStateType LockState { get; }
        // END_KEEP_INTERFACE_REPLACEMENT_LOCKSTATE
    }
    public interface IFlexCubeStatusPumpType : IFlexCubeStatusPart, Agilent.DriverBase.DriverBaseBO.IStatusPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        FlexCubeStatusPumpStateEnum State { get; set; }
        double Flow { get; set; }
        string State_DisplayValue { get; }
        bool AutoInitialize { get; set; }

        double Flow_DisplayValue { get; set; }
        string Flow_FormatString { get; }
        string Flow_InputMask { get; }
        string Flow_Unit { get; }
    }
    public interface IFlexCubeStatusRemotePartnerType : Agilent.DriverBase.DriverBaseBO.IStatusPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        string ModuleType { get; set; }
        string SerialNumber { get; set; }
        string ModuleIdentifier { get; }
        string DeviceType { get; }
    }
    public interface IFlexCubeStatusRemoteServiceInfoType : Agilent.DriverBase.DriverBaseBO.IStatusPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {

        void SetIsMasterPartner(string slaves);
        void SetIsSlavePartner(string masterModuleIdentifier);
        void BreakUpRemoteService();
        bool IsMaster { get; }
        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<IFlexCubeStatusRemotePartnerType> Partners { get; }
    }
    public interface IFlexCubeStatusPartRemoteServiceInfo : IFlexCubeStatusPart, Agilent.DriverBase.DriverBaseBO.IStatusPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {

        IFlexCubeStatusRemoteServiceInfoType Info { get; }
    }
    public interface IFlexCubeStatusSSVType : IFlexCubeStatusPart, Agilent.DriverBase.DriverBaseBO.IStatusPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        // BEGIN_KEEP_INTERFACE_REPLACEMENT_SSVA
        IFlexCubeStatusSSValveType SSVA { get; }
        // END_KEEP_INTERFACE_REPLACEMENT_SSVA

        // BEGIN_KEEP_INTERFACE_REPLACEMENT_SSVB
        IFlexCubeStatusSSValveType SSVB { get; }
        // END_KEEP_INTERFACE_REPLACEMENT_SSVB
    }
    public interface IFlexCubeStatusSSValveType : Agilent.DriverBase.DriverBaseBO.IStatusPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        int Position { get; set; }
        string Channel1UserName { get; set; }
        bool Channel1UserNameSpecified { get; }

        string Channel2UserName { get; set; }
        bool Channel2UserNameSpecified { get; }
    }
    public interface IFlexCubeStatusValveType : IFlexCubeStatusPartRemoteServiceInfo, IFlexCubeStatusPart, Agilent.DriverBase.DriverBaseBO.IStatusPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        Agilent.LCDrivers.LCBaseBO.ILCValveTagInfo ValveTag { get; }
        int Position { get; set; }
        // BEGIN_KEEP_INTERFACE_REPLACEMENTS_POSITIONDESCRIPTIONS
        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<IPositionDecription> PositionDescription { get; }
        // END_KEEP_INTERFACE_REPLACEMENTS_POSITIONDESCRIPTIONS
        string PositionName { get; }
    }
    #endregion StatusDownload

    #region StatusUpload
    // BEGIN_KEEP_INTERFACE_STATUS_UPLOAD

    // END_KEEP_INTERFACE_STATUS_UPLOAD
    #endregion StatusUpload

    #region DeviceSettings
    public interface IFlexcubeDeviceSettingsValidation
    {
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.BOValidationError> Validate();
        bool SkipValidation();

    }

    public interface ISetDeviceSettingsAllowed
    {
        bool SetSettingsAllowed { get; }
    }

    public interface IPumpSettingsType : IFlexcubeDeviceSettingsValidation, ISetDeviceSettingsAllowed
    {

        // BEGIN_KEEP_INTERFACE_REPLACEMENT_IPumpSettingsType_ADD_PumpOnForTime
        bool PumpOnForTimeSpecified { get; set; }
            IPumpOnForTimeSettingsType PumpOnForTime { get; }

        // END_KEEP_INTERFACE_REPLACEMENT_IPumpSettingsType_ADD_PumpOnForTime

        // BEGIN_KEEP_INTERFACE_REPLACEMENT_IPumpSettingsType_ADD_PumpOnForVolume
        bool PumpOnForVolumeSpecified { get; set; }
        IPumpOnForVolumeSettingsType PumpOnForVolume { get; }
        // END_KEEP_INTERFACE_REPLACEMENT_IPumpSettingsType_ADD_PumpOnForVolume

        PumpExecutionEnum Execution { get; set; }
        PumpSwitchStateEnum PumpActualState { get; }
        PumpSwitchStateEnum PumpSwitchState { get; set; }

        // BEGIN_KEEP_INTERFACE_REPLACEMENT_IPumpSettingsType_ADD_Flow
        bool FlowSpecified { get; }
        double Flow { get; set; }

        bool AutoInitialize { get; set; }

        string Flow_DisplayValue { get; }
        string Flow_Unit { get; }
        string Flow_FormatString { get; }
        string Flow_InputMask { get; }

        double FlowIncrementValue { get; }

        // END_KEEP_INTERFACE_REPLACEMENT_IPumpSettingsType_ADD_Flow
        bool ExecutionAllowed { get; }

    }

    public interface IPumpOnForTimeSettingsType : IFlexcubeDeviceSettingsValidation
    {
        int OnTime { get; set; }
        string OnTime_DisplayValue { get; }
        string OnTime_Unit { get; }
        string OnTime_FormatString { get; }
        string OnTime_InputMask { get; }
    }
    public interface IPumpOnForVolumeSettingsType : IFlexcubeDeviceSettingsValidation
    {
        double Volume { get; set; }
        string Volume_DisplayValue { get; }
        string Volume_Unit { get; }
        string Volume_FormatString { get; }
        string Volume_InputMask { get; }
    }

    public interface IValveSettingsType : IFlexcubeDeviceSettingsValidation, ISetDeviceSettingsAllowed
    {
        // BEGIN_KEEP_INTERFACE_REPLACEMENT_IValveSettingsType_ADD_PressureClusterPartnerType
        Agilent.LCDrivers.LCBaseBO.IPressureClusterPartner PressureClusterPartner { get; }
        // END_KEEP_INTERFACE_REPLACEMENT_IValveSettingsType_ADD_PressureClusterPartnerType

        // BEGIN_KEEP_INTERFACE_REPLACEMENT_IValveSettingsType_ADD_PositionClusterPartnerType
        IPositionClusterPartnerType PositionClusterPartner { get; }
        // END_KEEP_INTERFACE_REPLACEMENT_IValveSettingsType_ADD_PositionClusterPartnerType
    }

    // BEGIN_KEEP_INTERFACE_REPLACEMENT_ADD_IPositionClusterPartnerType
    public interface IPositionClusterPartnerType
    {
        bool PossiblePositionClusterPartnerSpecified { get; }
        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<ILCClusterPartnerType> PossiblePositionClusterPartner { get; }
        ILCClusterPartnerType AddPossibleModule(string moduleidentifier);
        bool IsClusterMaster { get; }
    }
    // END_KEEP_INTERFACE_REPLACEMENT_ADD_IPositionClusterPartnerType

    public interface ILCClusterPartnerType : Agilent.LCDrivers.LCBaseBO.ILCSelectedDeviceType, Agilent.DriverBase.DriverBaseBO.IDeviceSettingsPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        bool IsActive { get; set; }
        string DeviceType_DisplayValue { get; }
    }

    #endregion DeviceSettings

    #region Capabilities
    public interface ISupportedFlexCubeCapabilities : Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        ISupportedFlexCubePumpCapabilitiesType PumpCapabilities { get; }
    }
    public interface ISupportedFlexCubePumpCapabilitiesType
    {
        int HighPressureLimit { get; }
        int LowPressureLimit { get; }
        double FlowIncrements { get; }
        double MaxFlow { get; }
        double MinFlow { get; }
    }
    #endregion Capabilities

    #region Timetable
    public interface ITTChangePositionValve
    {
        SwitchPositionEnum PositionSwitchMode { get; set; }
        int Position { get; set; }
        bool PositionSpecified { get; }
    }
    public interface ITTPumpForTime
    {
        int PumpOnTime { get; set; }
        string PumpOnTime_Unit { get; }
        string PumpOnTime_FormatString { get; }
        string PumpOnTime_InputMask { get; }
        double Flow { get; set; }
        string Flow_Unit { get; }
        string Flow_FormatString { get; }
        string Flow_InputMask { get; }
        bool FlowSpecified { get; set; }
    }
    public interface ITTPumpForVolume
    {
        double Volume { get; set; }
        string Volume_Unit { get; }
        string Volume_FormatString { get; }
        string Volume_InputMask { get; }
        double Flow { get; set; }
        string Flow_Unit { get; }
        string Flow_FormatString { get; }
        string Flow_InputMask { get; }
        bool FlowSpecified { get; set; }
    }
    #endregion Timetable

    #region Diag
    public interface IRunStartStopType : IRunStartStop, Agilent.DriverBase.DriverBaseBO.IDiagPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        IFlexCubeDiagValveType ValveLeft { get; }
        IFlexCubeDiagValveType ValveRight { get; }
        IFlexCubeDiagSSValvesType SSV { get; }
        IFlexCubeDiagPumpType Pump { get; }
        bool PumpSpecified { get; }
        bool ValveLeftSpecified { get; }
        bool ValveRightSpecified { get; }
        bool SSVSpecified { get; }
    }
    #endregion Diag

    #region AdditionalBasetypes
    // BEGIN_KEEP_INTERFACES_ENUMS_ADDITIONAL_FILES
    public interface IPositionDecription
    {
        int Position { get; }
        string PositionName { get; }
        string Description { get; set; }
        string PositionNameAndDescription { get; }
    }

    public interface IValveHeadDescription
    {
        ILCValveDescriptionBaseType GetValveType();
        System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetValveVersionEnumStringList();
        void AdaptValveHeadInformation(int ports, int position, double maxPressure, string headID);
        void AdaptValveHeadInformation(string headID);
        bool IsGenericValve { get; }
    }

    public interface ILCValveDescriptionBaseType : ILCValveDescriptionBase, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        string Header { get; }
        LCValveBaseEnum BaseEnum { get; }
        double MaxPressure { get; }
        int Ports { get; }
        int Positions { get; }
        string ChemicalsType { get; }
        object ValveImage { get; }
        bool GetValveImageOfPosition(int position, out object image);
        System.ComponentModel.BindingList<string> DefaultPositionDescription { get; }
        string DisplayValue { get; }
    }

    public interface ILCValveDescriptions
    {
        ILCValveDescriptionBaseType GetValveTypeByHeadID(string headID);
        System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetKnownValvesStringList();
        string[] GetKnownHeadIds();
    }
    // END_KEEP_INTERFACES_ENUMS_ADDITIONAL_FILES
    #endregion AdditionalBasetypes
}

namespace Agilent.LCDrivers.FlexCube.Serializer
{
    #region StatusDownload
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum FlexCubeStatusLockStateEnum
    {
        Unlocked,
        Locked,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum FlexCubeStatusPumpStateEnum
    {
        On,
        Off,
        Initializing,
        Busy,
        Locked,
    }
    #endregion StatusDownload

    #region Method
    #endregion Method

    #region Diag
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum FlexCubeDiagLockStateEnum
    {
        Unlocked,
        Locked,
    }
    #endregion Diag

    #region DeviceSettings
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum PumpSwitchStateEnum
    {
        On,
        Off,
        Initializing,
        Busy,
        Locked,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum PumpExecutionEnum
    {
        None,
        PumOnForTime,
        PumpOnForVolume,
    }
    #endregion DeviceSettings

    #region Enums
    // BEGIN_KEEP_FILE_ENUMS
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum LCValveBaseEnum
    {
        Pod_6_2,
        Pod_9_8,
        Pod_13_12,
        Pod_10_2,
        Pod_14_6,
        Pod_10_4,
        Pod_7_6,
        Generic,
        Pod_8_2,
        Pod_7_3,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum SwitchPositionEnum
    {
        UseCurrentPos,
        IncreasePos,
        DecreasePos,
        PositionValueSpecified,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum SwitchPositionAfterRunEnum
    {
        DoNotSwitch,
        RestoreHomePos,
        IncreasePos,
        DecreasePos,
        PositionValueSpecified,
    }
    // END_KEEP_FILE_ENUMS
    #endregion Enums
}

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    public enum LockStateEnum
    {
        Locked,
        Unlocked,
    }
    public enum PumpSwitchStateEnum
    {
        On,
        Off,
        Initializing,
        Busy,
        Locked,
        // Names the module access uses for the firmware pump states.
        SolventValveSwitching = Busy, PumpIntializing = Initializing, InvalidMethod = Locked,
    }
    public enum PumpExecutionEnum
    {
        None,
        PumOnForTime,
        PumpOnForVolume,
        // Name the FlexCube driver uses.
        PumpOn = PumOnForTime,
    }
    public enum SolventChannelEnum
    {
        Channel_A,
        Channel_B,
        Channel_C,
        Channel_D,
    }

    public enum LCValveBaseEnum
    {
        Pod_6_2,
        Pod_9_8,
        Pod_13_12,
        Pod_10_2,
        Pod_14_6,
        Pod_10_4,
        Pod_7_6,
        Generic,
        Pod_8_2,
        Pod_7_3,
        // The valve heads the FlexCube dashboard (026) maps to its layouts; the generic valve is its default head.
        V2108ValveWithStatorBoard, F18670ExchangeableValveHeadDefault, F18670ExchangeableValveHeadFor6WayValve, F18670ExchangeableValveHeadFor2SwitchingValves,
        F18670ExchangeableValveHeadFor17WayValve, F18670ExchangeableValveHeadFor7AnalyticalWorkflow, F18670ExchangeableValveHeadForHiDockSystem, SwitchingValveInDynamicMissingValve,
        Default = Generic,
    }
    public enum SwitchPositionEnum
    {
        UseCurrentPos,
        IncreasePos,
        DecreasePos,
        PositionValueSpecified,
        // Names the module access uses (method position switch and timetable firmware codes 0, -2, -N and a position).
        Off = UseCurrentPos, On = PositionValueSpecified, NONE = UseCurrentPos, BYPASS = IncreasePos, INJECT = DecreasePos, POSITION = PositionValueSpecified,
    }
    public enum SwitchPositionAfterRunEnum
    {
        DoNotSwitch,
        RestoreHomePos,
        IncreasePos,
        DecreasePos,
        PositionValueSpecified,
        // Names the module access uses for the firmware codes 0, -1, -2, -N and a position.
        Error = DoNotSwitch, OneToNumberOfPositions = RestoreHomePos, OnToOff = IncreasePos, NumberOfPositionsToOne = DecreasePos, Position = PositionValueSpecified,
    }
}
