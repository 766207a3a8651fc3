/*
 * Declares the enums and interfaces through which the prep pump cluster's method parts, status
 * parts, device settings, commands and capability are read and set. Each numeric value comes with
 * read-only companion strings for its unit, format string and input mask. The method parts also
 * extend IConfigDependentBusinessObject and pair a mode enum with a Double value. Bottle status
 * nests a separate limit-state object.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects {
	/// <summary>
	/// AutomaticPurgeValueSet is 0, so a default-initialized mode reads as AutomaticPurgeValueSet,
	/// not NoAutomaticPurge.
	/// </summary>
	public enum AutomaticPurgeModeEnum {
		AutomaticPurgeValueSet = 0,
		NoAutomaticPurge = 1,
	}

	/// <summary>
	/// Values 0 to 3 line up with integer channel indexes, which is why the time-table items cast
	/// an int PumpChannel to and from this enum.
	/// </summary>
	public enum ChannelIdEnum {
		Channel_A = 0,
		Channel_B = 1,
		Channel_C = 2,
		Channel_D = 3,
	}

	/// <summary>
	/// Zero is AutomaticCompensation, so an unset CompressibilityModeEnum means automatic
	/// compensation.
	/// </summary>
	public enum CompressibilityModeEnum {
		AutomaticCompensation = 0,
		CompressibilityValueSet = 1,
		NoCompensation = 2,
	}

	/// <summary>
	/// Off is 0, so default(DeviceSettingsPumpPowerEnum) is Off.
	/// </summary>
	public enum DeviceSettingsPumpPowerEnum {
		Off = 0,
		On = 1,
	}

	/// <summary>
	/// AutomaticPurge
	/// </summary>
	public interface IAutomaticPurge : IMethodPart, IConfigDependentBusinessObject
	{
		/// <summary>
		/// The enum member AutomaticPurgeModeEnum.AutomaticPurgeValueSet shares its name with the
		/// Double property AutomaticPurgeValueSet below.
		/// </summary>
		AutomaticPurgeModeEnum AutomaticPurgeMode {get; set;}
		string AutomaticPurgeValueSet_InputMask {get;}
		Double AutomaticPurgeValueSet {get; set;}
		string AutomaticPurgeValueSet_Unit {get;}
		string AutomaticPurgeValueSet_FormatString {get;}
		/// <summary>
		/// This is kept apart from the plain format string, so the text sent to firmware can use a
		/// different format.
		/// </summary>
		string AutomaticPurgeValueSet_FirmwareFormatString {get;}
		bool AutomaticPurgeValueSetSpecified {get;}
	}

	/// <summary>
	/// BottleFillingType
	/// </summary>
	public interface IBottleFillingType : IStatusPart
	{
		string SolventName {get; set;}
		string BottleFillingAbsolute_InputMask {get;}
		Double BottleFillingAbsolute {get; set;}
		string BottleFillingAbsolute_Unit {get;}
		string BottleFillingAbsolute_FormatString {get;}
		/// <summary>
		/// Percent has no setter, unlike the absolute filling and maximum around it, so it can only
		/// be read through this interface.
		/// </summary>
		Double BottleFillingPercent {get;}
		string BottleFillingPercent_Unit {get;}
		string BottleFillingPercent_FormatString {get;}
		string BottleFillingPercent_InputMask {get;}
		string BottleMaxFillingAbsolute_InputMask {get;}
		Double BottleMaxFillingAbsolute {get; set;}
		string BottleMaxFillingAbsolute_Unit {get;}
		string BottleMaxFillingAbsolute_FormatString {get;}
		/// <summary>
		/// This nested state object carries the IsNotReady and IsError flags for the bottle's
		/// solvent limit.
		/// </summary>
		IBottleSolventLimitStateType BottleSolventLimitState {get;}
	}

	/// <summary>
	/// BottleFillingsType
	/// </summary>
	public interface IBottleFillingsType : IDeviceSettingsPart
	{
		/// <summary>
		/// There is only a getter, so the list object itself cannot be replaced through this
		/// interface.
		/// </summary>
		IReadOnlyBindingList<IBottleSolventType> BottleFillingElements
		{
			get;
		}

	}

	/// <summary>
	/// BottleSolventLimitStateType
	/// </summary>
	public interface IBottleSolventLimitStateType : IStatusPart
	{
		bool IsNotReady {get; set;}
		bool IsError {get; set;}
	}

	/// <summary>
	/// BottleSolventNotReadyLimitType
	/// </summary>
	public interface IBottleSolventNotReadyLimitType : IDeviceSettingsPart
	{
		bool NotReadyLimitOn {get; set;}
		string NotReadyLimitValue_Unit {get;}
		Double NotReadyLimitValue {get; set;}
		string NotReadyLimitValue_FormatString {get;}
		string NotReadyLimitValue_InputMask {get;}
	}

	/// <summary>
	/// BottleSolventType
	/// </summary>
	public interface IBottleSolventType : IDeviceSettingsPart
	{
		/// <summary>
		/// PumpChannel is an int index, the same kind that ChannelIdEnum values 0 to 3 map to;
		/// ChannelDescription is read-only text.
		/// </summary>
		int PumpChannel {get; set;}
		string ChannelDescription {get;}
		Double BottleFilling {get; set;}
		string BottleFilling_Unit {get;}
		string BottleFilling_FormatString {get;}
		string BottleFilling_InputMask {get;}
		Double BottleMaxFilling {get; set;}
		string BottleMaxFilling_Unit {get;}
		string BottleMaxFilling_FormatString {get;}
		string BottleMaxFilling_InputMask {get;}
		bool DownloadBottleFillingOn {get; set;}
	}

	/// <summary>
	/// ClusterExtContacts
	/// </summary>
	public interface IClusterExtContacts : IMethodPart, IConfigDependentBusinessObject
	{
		/// <summary>
		/// Each of the four contacts has its own mode; the external-contacts time-table item offers
		/// ExtCont_Open and ExtCont_Closed as states.
		/// </summary>
		ExtContactsModeEnum Contact1 {get; set;}
		ExtContactsModeEnum Contact2 {get; set;}
		ExtContactsModeEnum Contact3 {get; set;}
		ExtContactsModeEnum Contact4 {get; set;}
	}

	/// <summary>
	/// CommandConditioningType
	/// </summary>
	public interface ICommandConditioningType : ICommand
	{
		bool ConditioningOn {get; set;}
	}

	/// <summary>
	/// CommandPrimeType
	/// </summary>
	public interface ICommandPrimeType : ICommand
	{
		bool PrimeOn {get; set;}
	}

	/// <summary>
	/// CommandPurgeType
	/// </summary>
	public interface ICommandPurgeType : ICommand
	{
		bool PurgeOn {get; set;}
	}

	/// <summary>
	/// CommandSwitchType
	/// </summary>
	public interface ICommandSwitchType : ICommand
	{
		PumpSwitchType State {get; set;}
	}

	/// <summary>
	/// Compressibility
	/// </summary>
	public interface ICompressibility : IMethodPart, IConfigDependentBusinessObject
	{
		/// <summary>
		/// Like IAutomaticPurge, the mode enum has a CompressibilityValueSet member named after the
		/// Double value below.
		/// </summary>
		CompressibilityModeEnum CompressibilityMode {get; set;}
		string CompressibilityValueSet_InputMask {get;}
		Double CompressibilityValueSet {get; set;}
		string CompressibilityValueSet_Unit {get;}
		string CompressibilityValueSet_FormatString {get;}
		string CompressibilityValueSet_FirmwareFormatString {get;}
		bool CompressibilityValueSetSpecified {get;}
	}

	/// <summary>
	/// PossiblePumpType
	/// </summary>
	public interface IPossiblePumpType {
		/// <summary>
		/// Unlike the other interfaces here, this one extends no base interface and exposes only
		/// the module type string.
		/// </summary>
		string ModuleType {get;}
	}

	/// <summary>
	/// PrepPumpClusterCapability
	/// </summary>
	public interface IPrepPumpClusterCapability : ILCDeviceCapability
	{
		ISupportedClusterCapabilities SupportedClusterCapabilities
		{
			get;
		}

	}
	
} // Namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
