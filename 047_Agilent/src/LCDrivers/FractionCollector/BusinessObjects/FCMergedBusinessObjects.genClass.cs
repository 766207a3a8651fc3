/*
 * Declares the fraction collector's business-object contracts and the enums they use: four command
 * interfaces, a method-level fill volume setting, the module configuration, and the trigger,
 * collection and detector enums. The interfaces declare properties only, with no behavior.
 * Optional values come with a getter-only Specified flag, and numeric values come with Unit,
 * FormatString and InputMask strings for display and entry. The configuration and fill volume
 * contracts use the collection-order, collection-mode and fill-volume enums at the end of the
 * file.
 */
namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    // BEGIN_NONGENERATED_USINGS

    // END_NONGENERATED_USINGS

    #region Commands
    public interface ICommandMoveNeedle : Agilent.DriverBase.DriverBaseBO.ICommand, Agilent.DriverBase.DriverBaseBO.ICommandPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        NeedleDestinationEnum NeedleDestination { get; set; }
    }
    public interface ICommandSetTrayUnits : Agilent.DriverBase.DriverBaseBO.ICommand, Agilent.DriverBase.DriverBaseBO.ICommandPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        // BEGIN_KEEP_INTERFACE_REPLACEMENT_SETTRAYUNITSBOs
        bool Treat384As4X96 { get; }
        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<ISetTrayUnit> TrayUnits { get; }
        // END_KEEP_INTERFACE_REPLACEMENT_SETTRAYUNITSBOs
    }
    public interface ICommandSwitchIllumination : Agilent.DriverBase.DriverBaseBO.ICommand, Agilent.DriverBase.DriverBaseBO.ICommandPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        bool SwitchOn { get; set; }
    }
    public interface ICommandSwitchThermostat : Agilent.DriverBase.DriverBaseBO.ICommand, Agilent.DriverBase.DriverBaseBO.ICommandPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        /// <summary>
        /// This has the same single settable flag as the illumination command, so which command is
        /// meant depends only on the interface type.
        /// </summary>
        bool SwitchOn { get; set; }
    }
    #endregion Commands

    #region Conpar
    public interface IFillVolume : Agilent.DriverBase.DriverBaseBO.IMethodPart, Agilent.DriverBase.DriverBaseBO.IConfigDependentBusinessObject, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithFullDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithLimits, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        /// <summary>
        /// Mode takes a FractionCollectorFillVolumeEnum. MaximumFillVolume can be set, but its
        /// Specified flag has no setter, so the implementation decides whether the value counts as
        /// given.
        /// </summary>
        FractionCollectorFillVolumeEnum Mode { get; set; }
        double MaximumFillVolume { get; set; }
        bool MaximumFillVolumeSpecified { get; }
        /// <summary>
        /// These read-only strings give the unit, display format and input mask for
        /// MaximumFillVolume.
        /// </summary>
        string MaximumFillVolume_Unit { get; }
        string MaximumFillVolume_FormatString { get; }
        string MaximumFillVolume_InputMask { get; }
    }
    #endregion Conpar

    #region Confix
    public interface IFractionCollectorConfiguration : Agilent.LCDrivers.LCBaseBO.ILCConfiguration, Agilent.DriverBase.DriverBaseBO.IConfiguration, Agilent.DriverBase.DriverBaseBO.IConfigPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        /// <summary>
        /// IsThermostatInstalled and IsMSDInstalled are settable here, while most other
        /// installation facts below are getter-only.
        /// </summary>
        bool IsThermostatInstalled { get; set; }
        bool IsMSDInstalled { get; set; }
        bool IsMSDInstalledSpecified { get; }
        InnerCapillaryEnum InnerCapillary { get; set; }
        NeedleTypeEnum NeedleType { get; set; }
        /// <summary>
        /// LinkedPump has the same ILCDeviceType as the PossiblePumpPartners list, so a linked pump
        /// can be compared directly with the offered partners.
        /// </summary>
        Agilent.LCDrivers.LCBaseBO.ILCDeviceType LinkedPump { get; }
        bool LinkedPumpSpecified { get; }
        bool InnerCapillarySpecified { get; }
        bool NeedleTypeSpecified { get; }
        CollectionOrderEnum CollectionOrder { get; set; }
        CollectionModeEnum CollectionMode { get; set; }
        NeedleMovementEnum NeedleMovement { get; set; }
        /// <summary>
        /// Each depth or distance is paired with a getter-only Specified flag, so it can be absent
        /// while the setter remains available.
        /// </summary>
        double IntoLocationDepth { get; set; }
        bool IntoLocationDepthSpecified { get; }
        double AboveLocationDistance { get; set; }
        bool AboveLocationDistanceSpecified { get; }
        double ContactControlDistance { get; set; }
        bool ContactControlDistanceSpecified { get; }
        double TubeVolume { get; set; }
        double TubeHeight { get; set; }
        ITrayConfig TrayConfig { get; }
        IReservedLocations ReservedLocations { get; }
        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<IPeakDetector> PeakDetectors { get; }
        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<Agilent.LCDrivers.LCBaseBO.ILCDeviceType> PossiblePumpPartners { get; }
        /// <summary>
        /// The UIB installation, signal hosting and MSD trigger pin are all getter-only and cannot
        /// be changed through this contract.
        /// </summary>
        bool IsUIBInstalled { get; }
        bool IsUIBSignalHosted { get; }
        bool IsUIBSignalHostedSpecified { get; }
        int UIBDigitalTriggerPinForMSD { get; }
        bool UIBDigitalTriggerPinForMSDSpecified { get; }

        /// <summary>
        /// Each group of three strings gives the unit, format and input mask for one of the five
        /// numeric settings above, in the same order.
        /// </summary>
        string IntoLocationDepth_Unit { get; }
        string IntoLocationDepth_FormatString { get; }
        string IntoLocationDepth_InputMask { get; }
        string AboveLocationDistance_Unit { get; }
        string AboveLocationDistance_FormatString { get; }
        string AboveLocationDistance_InputMask { get; }
        string ContactControlDistance_Unit { get; }
        string ContactControlDistance_FormatString { get; }
        string ContactControlDistance_InputMask { get; }
        string TubeVolume_Unit { get; }
        string TubeVolume_FormatString { get; }
        string TubeVolume_InputMask { get; }
        string TubeHeight_Unit { get; }
        string TubeHeight_FormatString { get; }
        string TubeHeight_InputMask { get; }

        // BEGIN_KEEP_INTERFACE_REPLACEMENT_THERMOSTATCONFIGSELECTION
        bool ThermostatConfigSpecified { get; }
        /// <summary>
        /// The thermostat configuration object is getter-only and has its own Specified flag,
        /// separate from the settable IsThermostatInstalled.
        /// </summary>
        IThermostatConfigType ThermostatConfig { get; }
        // END_KEEP_INTERFACE_REPLACEMENT_THERMOSTATCONFIGSELECTION
    }
    #endregion Confix

    #region Statpar
    // BEGIN_KEEP_INTERFACE_PARAMETERS

    // END_KEEP_INTERFACE_PARAMETERS
    #endregion Statpar

    #region Diag
    // BEGIN_KEEP_INTERFACE_DIAGNOSTICS

    // END_KEEP_INTERFACE_DIAGNOSTICS
    #endregion Diag

    #region AdditionalBasetypes
    // BEGIN_KEEP_INTERFACES_ENUMS_ADDITIONAL_FILES

    // END_KEEP_INTERFACES_ENUMS_ADDITIONAL_FILES
    #endregion AdditionalBasetypes
}

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    #region Enums
    // BEGIN_KEEP_INTERFACES_ENUMS

    public enum FractionCollectorTriggerModeStatusEnum
    {
        /// <summary>
        /// This enum's members and their order differ from FractionCollectorTriggerModeEnum below,
        /// so the same integer names different modes; for example, 1 is TimeBased here but
        /// Peak_Based there.
        /// </summary>
        Off,
        TimeBased,
        NumberOfFractions,
        VolumeBased,
        ExternalTrigger,
    }

    public enum FractionCollectorTriggerModeEnum
    {
        Off,
        Peak_Based,
        Time_Based_Number_Of_Fractions,
        Time_Based_Timeslices,
    }
    public enum CollectionModeEnum
    {
        /// <summary>
        /// These values are the CollectionMode choices of the configuration; Discrete_Fractions is
        /// 0, the default value of an unset field.
        /// </summary>
        Discrete_Fractions,
        Continous_Flow,
    }
    public enum CollectionOrderEnum
    {
        /// <summary>
        /// These values are the CollectionOrder choices of the configuration, numbered 0 to 3 in
        /// the order listed.
        /// </summary>
        Row_By_Row,
        Column_By_Column,
        Shortest_Path_By_Column,
        Shortest_Path_By_Row,
    }
    public enum DetectorTypeEnum
    {
        /// <summary>
        /// The values take implicit numbering from DAD = 0 to UIB = 5, so adding a member anywhere
        /// but the end changes the numbers of the members after it.
        /// </summary>
        DAD,
        MWD,
        FLD,
        VWD,
        RID,
        UIB,
    }
    public enum FractionCollectorFillVolumeEnum
    {
        /// <summary>
        /// This enum is the Mode of IFillVolume; AsConfigured is 0, so an unset Mode reads as
        /// AsConfigured.
        /// </summary>
        AsConfigured,
        VolumeSet,
    }
    // END_KEEP_INTERFACES_ENUMS
    #endregion Enums
}
