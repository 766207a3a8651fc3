/*
 * Declares the interfaces for the fraction collector's business objects: commands, configuration,
 * capabilities, device settings, diagnostics, method, status and timetable entries, each extending
 * a base interface from the shared driver libraries. Larger objects reach their parts through
 * get-only properties, such as the method's trigger mode, fill volume and peak detectors, or the
 * configuration's tray, reserved locations and thermostat. Numeric values usually come with three
 * read-only strings named with _Unit, _FormatString and _InputMask. Optional values come with a
 * read-only bool named with Specified, the pairing System.Xml.Serialization uses to decide whether
 * a member is written. How each value is stored and checked is left to the implementing classes.
 */
using System;
using System.Xml.Serialization ;
using Agilent.DriverBase.DriverBaseBO ;
using Agilent.DriverBase.DriverLibrary ;
using Agilent.LCDrivers.LCBaseBO ;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	#region ICommandMoveNeedle
	/// <summary>
	/// Business object definition of ICommandMoveNeedle.
	/// </summary>
    public interface ICommandMoveNeedle : ICommand
    {
		#region Public Properties

		/// <summary>
		/// The only member this command adds to ICommand; it is settable, so one command object can
		/// be pointed at another destination.
		/// </summary>
		NeedleDestinationEnum NeedleDestination
		{
			get ;
			set ;
		}
		#endregion
	}
	#endregion


	#region ICommandSetTrayUnits
	/// <summary>
	/// Business object definition of ICommandSetTrayUnits.
	/// </summary>
    public interface ICommandSetTrayUnits : ICommand
    {
		#region Public Properties

		/// <summary>
		/// Both members are get-only, so through this interface the command is read, not built; the
		/// 384-as-4x96 choice and the tray units must be filled in by the implementing class.
		/// </summary>
		bool Treat384As4X96
		{
			get ;
		}
		IReadOnlyBindingList<ISetTrayUnit> TrayUnits
		{
			get ;
		}
		#endregion
	}
	#endregion



	#region  ICommandSwitchIllumination
	/// <summary>
	/// Business object definition of ICommandSwitchIllumination.
	/// </summary>
    public interface ICommandSwitchIllumination : ICommand
    {
		#region Public Properties
		/// <summary>
		/// True asks for the illumination to be switched on, false for off.
		/// </summary>
		bool SwitchOn
		{
			get ;
			set ;
		}
		#endregion
	}
	#endregion


	#region  ICommandSwitchThermostat
	/// <summary>
	/// Business object definition of ICommandSwitchThermostat.
	/// </summary>
    public interface ICommandSwitchThermostat : ICommand
    {
		#region Public Properties

		/// <summary>
		/// Same single bool as the illumination command; the two commands differ only by type, so a
		/// handler tells them apart by interface, not by member.
		/// </summary>
		bool SwitchOn
		{
			get ;
			set ;
		}
		#endregion
	}
	#endregion

	#region  IFillVolume
	/// <summary>
	/// Business object definition of IFillVolume.
	/// </summary>
    public interface IFillVolume : IMethodPart
    {
		#region Public Properties

		/// <summary>
		/// Mode picks the fill-volume handling, and MaximumFillVolume is the number that goes with
		/// it, with its own Specified flag, unit, format string and input mask.
		/// </summary>
		FractionCollectorFillVolumeEnum Mode
		{
			get ;
			set ;
		}

		double MaximumFillVolume
		{
			get ;
			set ;
		}
		/// <summary>
		/// Read-only: callers set MaximumFillVolume and read this flag, and when it becomes true is
		/// left to the implementation. Under the XmlSerializer convention a false value keeps
		/// MaximumFillVolume out of the written output.
		/// </summary>
		bool MaximumFillVolumeSpecified
		{
			get ;
		}

		string MaximumFillVolume_Unit
		{
			get ;
		}
		string MaximumFillVolume_FormatString
		{
			get ;
		}
		string MaximumFillVolume_InputMask
		{
			get ;
		}
		#endregion
	}
	#endregion

	#region IFractionCollectorConfiguration
	/// <summary>
	/// Business object definition of IFractionCollectorConfiguration.
	/// </summary>
    public interface IFractionCollectorConfiguration : ILCConfiguration
    {
		#region Public Properties
		/// <summary>
		/// IsThermostatInstalled has no Specified partner, so it cannot be marked absent, while
		/// IsMSDInstalled can.
		/// </summary>
		bool IsThermostatInstalled
		{
			get ;
			set ;
		}

		bool IsMSDInstalled
		{
			get ;
			set ;
		}
		bool IsMSDInstalledSpecified
		{
			get ;
		}

		InnerCapillaryEnum InnerCapillary
		{
			get ;
			set ;
		}
		NeedleTypeEnum NeedleType
		{
			get ;
			set ;
		}
		/// <summary>
		/// LinkedPump has no setter here; PossiblePumpPartners below lists candidate pumps, and how
		/// one becomes the linked pump is up to the implementation.
		/// </summary>
		ILCDeviceType LinkedPump
		{
			get ;
		}

		bool LinkedPumpSpecified
		{
			get ;
		}
		bool InnerCapillarySpecified
		{
			get ;
		}
		bool NeedleTypeSpecified
		{
			get ;
		}

		CollectionOrderEnum CollectionOrder
		{
			get ;
			set ;
		}
		CollectionModeEnum CollectionMode
		{
			get ;
			set ;
		}

		NeedleMovementEnum NeedleMovement
		{
			get ;
			set ;
		}
		/// <summary>
		/// IntoLocationDepth, AboveLocationDistance and ContactControlDistance each follow the same
		/// five-member group: value, Specified flag, unit, format string and input mask.
		/// </summary>
		double IntoLocationDepth
		{
			get ;
			set ;
		}
		bool IntoLocationDepthSpecified
		{
			get ;
		}
		string IntoLocationDepth_Unit
		{
			get ;
		}
		string IntoLocationDepth_FormatString
		{
			get ;
		}
		string IntoLocationDepth_InputMask
		{
			get ;
		}

		double AboveLocationDistance
		{
			get ;
			set ;
		}

		bool AboveLocationDistanceSpecified
		{
			get ;
		}
		string AboveLocationDistance_Unit
		{
			get ;
		}
		string AboveLocationDistance_FormatString
		{
			get ;
		}
		string AboveLocationDistance_InputMask
		{
			get ;
		}

		double ContactControlDistance
		{
			get ;
			set ;
		}

		bool ContactControlDistanceSpecified
		{
			get ;
		}
		string ContactControlDistance_Unit
		{
			get ;
		}
		string ContactControlDistance_FormatString
		{
			get ;
		}
		string ContactControlDistance_InputMask
		{
			get ;
		}

		/// <summary>
		/// TubeVolume and TubeHeight keep unit, format and mask strings but have no Specified flag,
		/// so unlike the needle distances above they cannot be marked absent through this
		/// interface.
		/// </summary>
		double TubeVolume
		{
			get ;
			set ;
		}
		string TubeVolume_Unit
		{
			get ;
		}
		string TubeVolume_FormatString
		{
			get ;
		}
		string TubeVolume_InputMask
		{
			get ;
		}

		double TubeHeight
		{
			get ;
			set ;
		}
		string TubeHeight_Unit
		{
			get ;
		}
		string TubeHeight_FormatString
		{
			get ;
		}
		string TubeHeight_InputMask
		{
			get ;
		}

		/// <summary>
		/// The tray, reserved locations, peak detectors and pump partners are get-only, so callers
		/// change them on the returned objects rather than replacing them.
		/// </summary>
		ITrayConfig TrayConfig
		{
			get ;
		}
		IReservedLocations ReservedLocations
		{
			get ;
		}
		IReadOnlyBindingList<IPeakDetector> PeakDetectors
		{
			get ;
		}
		IReadOnlyBindingList<ILCDeviceType> PossiblePumpPartners
		{
			get ;
		}

		/// <summary>
		/// The UIB members are read-only here; IsUIBInstalled has no Specified flag, while the
		/// hosted-signal flag and the trigger pin may be absent. The same pair of optional UIB
		/// values appears on IPeakDetector and IPeakDetectorCapability.
		/// </summary>
		bool IsUIBInstalled
		{
			get ;
		}

		bool IsUIBSignalHosted
		{
			get ;
		}
		bool IsUIBSignalHostedSpecified
		{
			get ;
		}

		/// <summary>
		/// An int pin number; read it only together with UIBDigitalTriggerPinForMSDSpecified.
		/// </summary>
		int UIBDigitalTriggerPinForMSD
		{
			get ;
		}
		bool UIBDigitalTriggerPinForMSDSpecified
		{
			get ;
		}

		IThermostatConfigType ThermostatConfig
		{
			get ;
		}
		bool ThermostatConfigSpecified
		{
			get ;
		}
		#endregion
	}
	#endregion

	#region  IFractionCollectorDeviceCapability
	/// <summary>
	/// Business object definition of IFractionCollectorDeviceCapability.
	/// </summary>
    public interface IFractionCollectorDeviceCapability : ILCDeviceCapability
    {
		#region Public Properties

		/// <summary>
		/// Capability members are get-only throughout, here and in
		/// ISupportedFractionCollectorCapabilities and IPeakDetectorCapability, unlike the
		/// configuration, where many values are settable.
		/// </summary>
		ISupportedFractionCollectorCapabilities SupportedFractionCollectorCapabilities
		{
			get ;
		}
		IReadOnlyBindingList<IPeakDetectorCapability> SupportedPeakDetectors
		{
			get ;
		}
		#endregion
	}
	#endregion

	#region  IFractionCollectorDeviceSettings
	/// <summary>
	/// Business object definition of IFractionCollectorDeviceSettings.
	/// </summary>
    public interface IFractionCollectorDeviceSettings : ILCDeviceSettings
    {
		#region Public Properties

		/// <summary>
		/// Plain settable flags sit next to a get-only ISetTemperature part, whose mode and
		/// temperature are edited on that part itself.
		/// </summary>
		bool AtPowerOn_PowerOnThermostat
		{
			get ;
			set ;
		}

		NotReadyTemperatureModeEnum NotReadyTemperatureMode
		{
			get ;
			set ;
		}
		ISetTemperature SetTemperature
		{
			get ;
		}

		bool LightOn
		{
			get ;
			set ;
		}
		bool ThermostatOn
		{
			get ;
			set ;
		}
		#endregion
	}
	#endregion


	#region IFractionCollectorDiag
	/// <summary>
	/// Business object definition of IFractionCollectorDiag.
	/// </summary>
    public interface IFractionCollectorDiag : ILCDiag
    {
		#region Public Properties
		/// <summary>
		/// RunStart and RunStop share the IRunStartStop shape and are get-only, each with a
		/// Specified flag; NotifyRunStart and NotifyRunStop are the only methods this interface
		/// adds, and they take no arguments, so the implementation must gather what it needs
		/// itself.
		/// </summary>
		IRunStartStop RunStart
		{
			get ;
		}
		bool RunStartSpecified
		{
			get ;
		}

		IRunStartStop RunStop
		{
			get ;
		}
		bool RunStopSpecified
		{
			get ;
		}

		void NotifyRunStart() ;
		void NotifyRunStop() ;
		#endregion
	}
	#endregion

	#region  IFractionCollectorMethod
	/// <summary>
	/// Business object definition of IFractionCollectorMethod.
	/// </summary>
    public interface IFractionCollectorMethod : ILCMethod
    {
		#region Public Properties

		/// <summary>
		/// Three optional bools follow, each with its own read-only Specified flag; check the flag
		/// before relying on the value.
		/// </summary>
		bool UseMassBasedFractionCollection
		{
			get ;
			set ;
		}
		bool UseMassBasedFractionCollectionSpecified
		{
			get ;
		}

		bool RinseNeedleAtStartOfCollection
		{
			get ;
			set ;
		}
		bool RinseNeedleAtStartOfCollectionSpecified
		{
			get ;
		}

		bool RinseNeedleBetweenCollection
		{
			get ;
			set ;
		}
		bool RinseNeedleBetweenCollectionSpecified
		{
			get ;
		}

		/// <summary>
		/// Trigger mode and fill volume are get-only parts; their values are set on the returned
		/// objects.
		/// </summary>
		IFractionTriggerMode FractionTriggerMode
		{
			get ;
		}

		IFillVolume FillVolume
		{
			get ;
		}

		PeakDetectorModeEnum PeakDetectorMode
		{
			get ;
			set ;
		}

		bool RecoveryOnTheTrack
		{
			get ;
			set ;
		}
		bool RecoveryOnTheTrackSpecified
		{
			get ;
		}
		/// <summary>
		/// The same value, with the same unit, format and mask strings, appears on the
		/// ITTChangeContactControlAdjustment timetable entry.
		/// </summary>
		double ContactControlAdjustment
		{
			get ;
			set ;
		}
		bool ContactControlAdjustmentSpecified
		{
			get ;
		}

		string ContactControlAdjustment_Unit
		{
			get ;
		}
		string ContactControlAdjustment_FormatString
		{
			get ;
		}
		string ContactControlAdjustment_InputMask
		{
			get ;
		}

		/// <summary>
		/// This part wraps a list of IPeakDetectorMethod, a different type from the configuration's
		/// IPeakDetector list and the status's IPeakDetectorStatus list, so method, configuration
		/// and status each hold their own detector objects.
		/// </summary>
		IFractionCollectorMethodPeakDetectors PeakDetectors
		{
			get ;
		}
		#endregion
	}
	#endregion

	#region  IFractionCollectorMethodPeakDetectors
	/// <summary>
	/// Business object definition of IFractionCollectorMethodPeakDetectors.
	/// </summary>
    public interface IFractionCollectorMethodPeakDetectors : IMethodPart
    {
		#region Public Properties
		/// <summary>
		/// Singular name for a list: one IPeakDetectorMethod per entry, each carrying its own
		/// DetectorType and DetectorOrdinal.
		/// </summary>
		IReadOnlyBindingList<IPeakDetectorMethod> PeakDetector
		{
			get ;
		}
		#endregion
	}
	#endregion

	#region  IFractionCollectorStatus
	/// <summary>
	/// Business object definition of IFractionCollectorStatus.
	/// </summary>
    public interface IFractionCollectorStatus : ILCStatus
    {
		#region Public Properties

		/// <summary>
		/// Uses the status enum, not the method's FractionCollectorTriggerModeEnum. In that enum
		/// External equals ExternalTrigger, so a comparison against either name matches the same
		/// value, and ToString may give either name.
		/// </summary>
		FractionCollectorTriggerModeStatusEnum TriggerMode
		{
			get ;
			set ;
		}

		/// <summary>
		/// ThermostatControlOn and ThermostatPowerOn are two separate flags, both settable.
		/// </summary>
		bool ThermostatControlOn
		{
			get ;
			set ;
		}

		bool ThermostatPowerOn
		{
			get ;
			set ;
		}

		/// <summary>
		/// Get-only part holding actual and set temperature and the control mode.
		/// </summary>
		ITemperatureStatus ThermostatTemperature
		{
			get ;
		}

		bool IsTrayIlluminationOn
		{
			get ;
			set ;
		}

		bool IsTrayIlluminationOnSpecified
		{
			get ;
		}

		/// <summary>
		/// Current and next fraction locations are plain strings; nothing here parses or checks
		/// them.
		/// </summary>
		string CurrentFractionLocation
		{
			get ;
			set ;
		}

		string NextFractionLocation
		{
			get ;
			set ;
		}

		IFractionCollectorStatusPeakDetectors PeakDetectors
		{
			get ;
		}

		bool RecoveryOn
		{
			get ;
			set ;
		}
		#endregion
	}
	#endregion


	#region IFractionCollectorStatusPeakDetectors
	/// <summary>
	/// Business object definition of IFractionCollectorStatusPeakDetectors.
	/// </summary>
    public interface IFractionCollectorStatusPeakDetectors : IStatusPart
    {
		#region Public Properties
		IReadOnlyBindingList<IPeakDetectorStatus> PeakDetector
		{
			get ;
		}
		#endregion
	}
	#endregion

	#region IFractionTriggerMode
	/// <summary>
	/// Business object definition of IFractionTriggerMode.
	/// </summary>

    public interface IFractionTriggerMode : IMethodPart
    {
		#region Public Properties

		/// <summary>
		/// Mode uses FractionCollectorTriggerModeEnum, while ITTChangeTriggerMode uses
		/// MethodTriggerModeEnum and the status uses FractionCollectorTriggerModeStatusEnum. Moving
		/// a mode between them needs an explicit cast or mapping, and a cast keeps the number, not
		/// the name.
		/// </summary>
		FractionCollectorTriggerModeEnum Mode
		{
			get ;
			set ;
		}

		double MaximumPeakDuration
		{
			get ;
			set ;
		}
		bool MaximumPeakDurationSpecified
		{
			get ;
		}

		string MaximumPeakDuration_Unit
		{
			get ;
		}
		string MaximumPeakDuration_FormatString
		{
			get ;
		}
		string MaximumPeakDuration_InputMask
		{
			get ;
		}

		/// <summary>
		/// Peak duration, number of fractions and timeslices each have their own Specified flag, so
		/// only the ones that apply to the chosen mode need to count as present.
		/// </summary>
		int NumberOfFractions
		{
			get ;
			set ;
		}
		bool NumberOfFractionsSpecified
		{
			get ;
		}

		string NumberOfFractions_Unit
		{
			get ;
		}
		string NumberOfFractions_FormatString
		{
			get ;
		}
		string NumberOfFractions_InputMask
		{
			get ;
		}

		double Timeslices
		{
			get ;
			set ;
		}
		bool TimeslicesSpecified
		{
			get ;
		}

		string Timeslices_Unit
		{
			get ;
		}
		string Timeslices_FormatString
		{
			get ;
		}
		string Timeslices_InputMask
		{
			get ;
		}
		#endregion
	}
	#endregion

	#region IInstalledWellplate
	/// <summary>
	/// Business object definition of IInstalledWellplate.
	/// </summary>
    public interface IInstalledWellplate : IInstalledWellplatesPart
    {
		#region Public Properties

		/// <summary>
		/// One wellplate entry: WellplateID and UpsideDown are settable, and Default and Root come
		/// from IInstalledWellplatesPart.
		/// </summary>
		string WellplateID
		{
			get ;
			set ;
		}

		bool UpsideDown
		{
			get ;
			set ;
		}
		#endregion
	}
	#endregion

	#region IInstalledWellplates
	/// <summary>
	/// Business object definition of IInstalledWellplates.
	/// </summary>
    public interface IInstalledWellplates : IInstalledWellplatesPart
    {
		#region Public Properties

		/// <summary>
		/// Get-only back reference; UpdateConfiguration below takes a configuration as argument,
		/// and what it copies is up to the implementation.
		/// </summary>
		IFractionCollectorConfiguration Configuration
		{
			get ;
		}

		/// <summary>
		/// The new keyword hides IInstalledWellplatesPart.Default with a narrower return type. A
		/// caller holding the base interface gets the base member, so an implementing class must
		/// provide both, at least one through explicit interface implementation.
		/// </summary>
		new IInstalledWellplates Default
		{
			get ;
		}

		/// <summary>
		/// NumSlots is a separate int; nothing in the interface ties it to the number of entries in
		/// Slots.
		/// </summary>
		int NumSlots
		{
			get ;
		}

		IReadOnlyBindingList<IWellplateSlot> Slots
		{
			get ;
		}
		#endregion

		#region Public Methods
		void UpdateConfiguration(IFractionCollectorConfiguration config);
		#endregion
	}
	#endregion

	#region IInstalledWellplatesPart
	/// <summary>
	/// Business object definition of IInstalledWellplatesPart.
	/// </summary>
    public interface IInstalledWellplatesPart : IBusinessObjectWithUnits, IBusinessObjectWithDefault
    {
		#region Public Properties

		/// <summary>
		/// Every part, the container included, exposes Default and Root, so from any part a caller
		/// can reach the IInstalledWellplates it belongs to.
		/// </summary>
		IInstalledWellplatesPart Default
		{
			get ;
		}

		IInstalledWellplates Root
		{
			get ;
		}
		#endregion
	}
	#endregion

	#region IPeakDetector
	/// <summary>
	/// Business object definition of IPeakDetector.
	/// </summary>
    public interface IPeakDetector : IConfigPart
    {
		#region Public Properties
		/// <summary>
		/// ModuleType and SerialNumber are settable here, while the capability only reads
		/// ModuleType and IPeakDetectorStatus repeats both as settable.
		/// </summary>
		string ModuleType
		{
			get ;
			set ;
		}

		string SerialNumber
		{
			get ;
			set ;
		}

		double DelayVolume
		{
			get ;
			set ;
		}
		string DelayVolume_Unit
		{
			get ;
		}
		string DelayVolume_FormatString
		{
			get ;
		}
		string DelayVolume_InputMask
		{
			get ;
		}

		bool IsUIB
		{
			get ;
		}
		bool IsUIBSignalHosted
		{
			get ;
		}
		bool IsUIBSignalHostedSpecified
		{
			get ;
		}

		int UIBDigitalTriggerPinForMSD
		{
			get ;
		}
		bool UIBDigitalTriggerPinForMSDSpecified
		{
			get ;
		}
		#endregion
	}
	#endregion


	#region  IPeakDetectorCapability
	/// <summary>
	/// Business object definition of IPeakDetectorCapability.
	/// </summary>
    public interface IPeakDetectorCapability : IDeviceCapabilitiesPart
    {
		#region Public Properties
		string ModuleType
		{
			get ;
		}
		DetectorTypeEnum DetectorType
		{
			get ;
		}
		UnitEnum Unit
		{
			get ;
		}

		bool IsUIB
		{
			get ;
		}
		bool IsUIBSignalHosted
		{
			get ;
		}
		bool IsUIBSignalHostedSpecified
		{
			get ;
		}

		int UIBDigitalTriggerPinForMSD
		{
			get ;
		}
		bool UIBDigitalTriggerPinForMSDSpecified
		{
			get ;
		}
		#endregion
	}
	#endregion

	#region  IPeakDetectorDiag
	/// <summary>
	/// Business object definition of IPeakDetectorDiag.
	/// </summary>
    public interface IPeakDetectorDiag : IDiagPart
    {
		#region Public Properties
		/// <summary>
		/// ThresholdSpecified is the only Specified member in this file with a setter, so a caller
		/// can mark the threshold present or absent directly while Threshold itself stays get-only.
		/// </summary>
		ThresholdDiagType Threshold
		{
			get ;
		}
		bool ThresholdSpecified
		{
			get ;
			set ;
		}
		#endregion
	}
	#endregion

	#region  IPeakDetectorMethod
	/// <summary>
	/// Business object definition of IPeakDetectorMethod.
	/// </summary>
    public interface IPeakDetectorMethod : IMethodPart
    {
		#region Public Properties

		/// <summary>
		/// DetectorType and DetectorOrdinal are both settable. UpSlope, DownSlope, Threshold and
		/// UpperThreshold have unit, format and mask strings but no Specified flags, so none of
		/// them can be marked absent.
		/// </summary>
		DetectorTypeEnum DetectorType
		{
			get ;
			set ;
		}

		int DetectorOrdinal
		{
			get ;
			set ;
		}

		PeakDetectionModeEnum Mode
		{
			get ;
			set ;
		}

		double UpSlope
		{
			get ;
			set ;
		}

		double DownSlope
		{
			get ;
			set ;
		}

		double Threshold
		{
			get ;
			set ;
		}

		double UpperThreshold
		{
			get ;
			set ;
		}

		string UpSlope_Unit
		{
			get ;
		}
		string UpSlope_FormatString
		{
			get ;
		}
		string UpSlope_InputMask
		{
			get ;
		}

		string DownSlope_Unit
		{
			get ;
		}
		string DownSlope_FormatString
		{
			get ;
		}
		string DownSlope_InputMask
		{
			get ;
		}

		string Threshold_Unit
		{
			get ;
		}
		string Threshold_FormatString
		{
			get ;
		}
		string Threshold_InputMask
		{
			get ;
		}

		string UpperThreshold_Unit
		{
			get ;
		}
		string UpperThreshold_FormatString
		{
			get ;
		}
		string UpperThreshold_InputMask
		{
			get ;
		}

		/// <summary>
		/// Read-only, unlike the other members of the method part.
		/// </summary>
		bool IsUIB
		{
			get ;
		}
		#endregion
	}
	#endregion

	#region IPeakDetectorStatus
	/// <summary>
	/// Business object definition of IPeakDetectorStatus.
	/// </summary>
    public interface IPeakDetectorStatus : IStatusPart
    {
		#region Public Properties
		string ModuleType
		{
			get ;
			set ;
		}
       
		string SerialNumber
		{
			get ;
			set ;
		}
		#endregion
	}
	#endregion

	#region IReservedLocations
	/// <summary>
	/// Business object definition of IReservedLocations.
	/// </summary>
    public interface IReservedLocations : IConfigPart
    {
		#region Public Properties

		/// <summary>
		/// Reserved locations come in three lists, single locations, rows and columns, each entry
		/// holding one string Value whose format these interfaces leave open.
		/// </summary>
		IReadOnlyBindingList<IReservedLocationsSingleLocation> SingleLocations
		{
			get ;
		}

		IReadOnlyBindingList<IReservedLocationsRow> Rows
		{
			get ;
		}

		IReadOnlyBindingList<IReservedLocationsColumn> Columns
		{
			get ;
		}
		#endregion
	}
	#endregion


	#region IReservedLocationsColumn
	/// <summary>
	/// Business object definition of IReservedLocationsColumn.
	/// </summary>
    public interface IReservedLocationsColumn : IConfigPart
    {
		#region Public Properties
		string Value
		{
			get ;
			set ;
		}
		#endregion
	}
	#endregion

	#region IReservedLocationsRow
	/// <summary>
	/// Business object definition of IReservedLocationsRow.
	/// </summary>
    public interface IReservedLocationsRow : IConfigPart
    {
		#region Public Properties
		string Value
		{
			get ;
			set ;
		}
		#endregion
	}
	#endregion


	#region IReservedLocationsSingleLocation
	/// <summary>
	/// Business object definition of IReservedLocationsSingleLocation.
	/// </summary>
    public interface IReservedLocationsSingleLocation : IConfigPart
    {
		#region Public Properties
		string Value
		{
			get ;
			set ;
		}
		#endregion
	}
	#endregion


	#region IResponseReturnState
	/// <summary>
	/// Business object definition of IResponseReturnState.
	/// </summary>

    public interface IResponseReturnState : IResponse
    {
		#region Public Properties
		/// <summary>
		/// The only member added to IResponse: a settable online flag.
		/// </summary>
		bool Online
		{
			get ;
			set ;
		}
		#endregion
	}
	#endregion

	#region  IRunStartStop
	/// <summary>
	/// Business object definition of IRunStartStop.
	/// </summary>
   public interface IRunStartStop : IDiagPart
    {
		#region Public Properties
		/// <summary>
		/// One shape serves both RunStart and RunStop: a temperature with its strings and a
		/// get-only list of IPeakDetectorDiag entries.
		/// </summary>
		double Temperature
		{
			get ;
			set ;
		}
		IReadOnlyBindingList<IPeakDetectorDiag> PeakDetectors
		{
			get ;
		}
		string Temperature_Unit
		{
			get ;
		}
		string Temperature_FormatString
		{
			get ;
		}
		string Temperature_InputMask
		{
			get ;
		}
		#endregion
	}
	#endregion


	#region ISetTemperature
	/// <summary>
	/// Business object definition of ISetTemperature.
	/// </summary>
   public interface ISetTemperature : IDeviceSettingsPart
    {
		#region Public Properties

		/// <summary>
		/// Mode and temperature are set separately, and TemperatureSpecified is read-only.
		/// </summary>
		SetTemperatureModeEnum SetTemperatureMode
		{
			get ;
			set ;
		}

		double Temperature
		{
			get ;
			set ;
		}
		bool TemperatureSpecified
		{
			get ;
		}
		#endregion
	}
	#endregion

	#region  ISetTrayUnit
	/// <summary>
	/// Business object definition of ISetTrayUnit.
	/// </summary>
   public interface ISetTrayUnit : ICommandPart
    {
		#region Public Properties
		/// <summary>
		/// All four members are settable here, unlike the ICommandSetTrayUnits command that lists
		/// these entries only through getters.
		/// </summary>
		int Tray
		{
			get ;
			set ;
		}
		int TrayUnit
		{
			get ;
			set ;
		}
		string PlateID
		{
			get ;
			set ;
		}

		bool BackToFrontOrientation
		{
			get ;
			set ;
		}
		#endregion
	}
	#endregion

	#region  ISupportedFractionCollectorCapabilities
	/// <summary>
	/// Business object definition of ISupportedFractionCollectorCapabilities.
	/// </summary>
   public interface ISupportedFractionCollectorCapabilities : IDeviceCapabilitiesPart
    {
		#region Public Properties
		bool IsExternalContactsBoardSupported
		{
			get ;
		}

		bool IsMicroScaleSupported
		{
			get ;
		}

		bool IsPreparativeScaleSupported
		{
			get ;
		}
		bool IsAnalyticalScaleSupported
		{
			get ;
		}

		/// <summary>
		/// An enum rather than a bool, unlike the other support members of this interface.
		/// </summary>
		TrayIlluminationSupportEnum TrayIlluminationSupport
		{
			get ;
		}

		bool IsThermostatSupported
		{
			get ;
		}
		#endregion
	}
	#endregion

	#region ITTChangeContactControlAdjustment
	/// <summary>
	/// Business object definition of ITTChangeContactControlAdjustment.
	/// </summary>

   public interface ITTChangeContactControlAdjustment : ITimetableEntry
    {
		#region Public Properties

		double ContactControlAdjustment
		{
			get ;
			set ;
		}

		string ContactControlAdjustment_Unit
		{
			get ;
		}
		string ContactControlAdjustment_FormatString
		{
			get ;
		}
		string ContactControlAdjustment_InputMask
		{
			get ;
		}
		#endregion
	}
	#endregion

	#region ITTChangeTriggerMode
	/// <summary>
	/// Business object definition of ITTChangeTriggerMode.
	/// </summary>

   public interface ITTChangeTriggerMode : ITimetableEntry
    {
		#region Public Properties

		/// <summary>
		/// Mirrors IFractionTriggerMode member by member, except that Mode is a
		/// MethodTriggerModeEnum.
		/// </summary>
		MethodTriggerModeEnum Mode
		{
			get ;
			set ;
		}

		double MaximumPeakDuration
		{
			get ;
			set ;
		}
		bool MaximumPeakDurationSpecified
		{
			get ;
		}

		string MaximumPeakDuration_Unit
		{
			get ;
		}
		string MaximumPeakDuration_FormatString
		{
			get ;
		}
		string MaximumPeakDuration_InputMask
		{
			get ;
		}

		int NumberOfFractions
		{
			get ;
			set ;
		}
		bool NumberOfFractionsSpecified
		{
			get ;
		}

		string NumberOfFractions_Unit
		{
			get ;
		}
		string NumberOfFractions_FormatString
		{
			get ;
		}
		string NumberOfFractions_InputMask
		{
			get ;
		}

		double Timeslices
		{
			get ;
			set ;
		}
		bool TimeslicesSpecified
		{
			get ;
		}

		string Timeslices_Unit
		{
			get ;
		}
		string Timeslices_FormatString
		{
			get ;
		}
		string Timeslices_InputMask
		{
			get ;
		}
		#endregion
	}
	#endregion

	#region ITemperatureStatus
	/// <summary>
	/// Business object definition of ITemperatureStatus.
	/// </summary>

   public interface ITemperatureStatus : IStatusPart
    {
		#region Public Properties
		/// <summary>
		/// ActualTemperature has no Specified flag, while SetTemperature below has one and can be
		/// absent.
		/// </summary>
		double ActualTemperature
		{
			get ;
			set ;
		}

		string ActualTemperature_Unit
		{
			get ;
		}
		string ActualTemperature_FormatString
		{
			get ;
		}
		string ActualTemperature_InputMask
		{
			get ;
		}

		TemperatureControlModeStatusEnum TemperatureControlMode
		{
			get ;
			set ;
		}
		double SetTemperature
		{
			get ;
			set ;
		}
		bool SetTemperatureSpecified
		{
			get ;
		}

		string SetTemperature_Unit
		{
			get ;
		}
		string SetTemperature_FormatString
		{
			get ;
		}
		string SetTemperature_InputMask
		{
			get ;
		}
		#endregion
	}
	#endregion

	#region IThermostatConfigType
	/// <summary>
	/// Business object definition of IThermostatConfigType.
	/// </summary>

   public interface IThermostatConfigType : IConfigPart
    {
		#region Public Properties
		/// <summary>
		/// Type, SerialNumber and Revision are settable, but ModuleIdentifier is get-only.
		/// </summary>
		string Type
		{
			get ;
			set ;
		}
		string SerialNumber
		{
			get ;
			set ;
		}
		string Revision
		{
			get ;
			set ;
		}

		string ModuleIdentifier
		{
			get ;
		}
		#endregion
	}
	#endregion
}
