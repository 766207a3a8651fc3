/*
 * Holds the fixed feature set a DAD device reports: device type, peak width range, slit range,
 * analog output channel count and a set of support flags. Values arrive through the two copy
 * paths, from another instance or from a serializer object; most setters are private, but
 * IsCellTagRequired and IsExtendedCellInfoSupported can also be set by callers. Each setter raises
 * a change notification only when the value really changes, and OnPropertyChanged adds
 * notifications for the derived properties that depend on it. Serializer enum values are
 * translated member by member through the Map methods, which throw on any member they do not list.
 */
namespace Agilent.LCDrivers.Dad.BusinessObjects
{
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

#pragma warning disable 109

/// <summary>
/// Dad capabilities of the device.
/// </summary>

public sealed class SupportedDadCapabilitiesType : DeviceCapabilitiesPart, ISupportedDadCapabilities {

	/// <summary>
	/// Backing fields; each one is written only through its property setter, so every change raises
	/// a notification.
	/// </summary>
	private DeviceTypeEnum m_deviceType;

	private PeakwidthRangeEnum m_peakwidthRange;

	private bool m_isExternalContactsBoardSupported;

	private bool m_isSpectraAcquisitionSupported;

	private bool  m_isLampTagSupported;

	private bool m_isCellTagSupported;

	private bool m_isSignalNormalizationSupported;

	private bool m_isTemperatureControlSupported;

	private bool m_isVisLampSupported;

	/// <summary>
	/// Drives IsAnalogOutputSupported (more than zero) and Is2ndAnalogOutputSupported (more than
	/// one); there is no range check, so a negative count reads as no analog output.
	/// </summary>
	private int m_numberOfAnalogOutputChannels;

	private SlitRangeEnum m_slitRange;

	private bool m_isHighBrightnessLampSupported;

	private bool m_isCellTagRequired;

	private bool m_isExtendedCellInfoSupported;

    private bool m_isHolmiumTestSupportedField;

    public SupportedDadCapabilitiesType(DadDeviceCapabilities root)

		: base(root) {
	} // SupportedDadCapabilitiesType


    #region Mapping Serializer to BO and vice versa


    /// <summary>
    /// Translates the serializer enum to the business enum by member name rather than by numeric
    /// value, so the two enums need not share values; a member missing from the switch throws a
    /// plain Exception.
    /// </summary>
    private static DeviceTypeEnum MapDeviceType(Serializer.DeviceTypeEnum src) {
		switch (src) {
		case Serializer.DeviceTypeEnum.Mwd:
			return DeviceTypeEnum.Mwd;
		case Serializer.DeviceTypeEnum.CEDad:
			return DeviceTypeEnum.CEDad;
		case Serializer.DeviceTypeEnum.Dad:
			return DeviceTypeEnum.Dad;
		default:
			throw new Exception("Invalid device type");
		} // switch
	} // MapDeviceType


	private static Serializer.DeviceTypeEnum MapDeviceType(DeviceTypeEnum src) {
		switch (src) {
		case DeviceTypeEnum.Mwd:
			return Serializer.DeviceTypeEnum.Mwd;
		case DeviceTypeEnum.CEDad:
			return Serializer.DeviceTypeEnum.CEDad;
		case DeviceTypeEnum.Dad:
			return Serializer.DeviceTypeEnum.Dad;
		default:
			throw new Exception("Invalid device type");
		} // switch
	} // MapDeviceType


	/// <summary>
	/// The same name-based translation for the peak width range; any other value, including an
	/// undefined number cast to the enum, throws.
	/// </summary>
	private static PeakwidthRangeEnum MapPeakWidthRange(Serializer.PeakwidthRangeEnum src) {
		switch (src) {
		case Serializer.PeakwidthRangeEnum.Item0_to_7:
			return PeakwidthRangeEnum.Item0_to_7;
		case Serializer.PeakwidthRangeEnum.Item1_to_7:
			return PeakwidthRangeEnum.Item1_to_7;
		case Serializer.PeakwidthRangeEnum.Item2_to_7:
			return PeakwidthRangeEnum.Item2_to_7;
		case Serializer.PeakwidthRangeEnum.Item3_to_7:
			return PeakwidthRangeEnum.Item3_to_7;
		default:
			throw new Exception("Invalid PeakWidthRange");
		} // switch
	} // MapPeakWidthRange


	private static Serializer.PeakwidthRangeEnum MapPeakWidthRange(PeakwidthRangeEnum src) {
		switch (src) {
		case PeakwidthRangeEnum.Item0_to_7:
			return Serializer.PeakwidthRangeEnum.Item0_to_7;
		case PeakwidthRangeEnum.Item1_to_7:
			return Serializer.PeakwidthRangeEnum.Item1_to_7;
		case PeakwidthRangeEnum.Item2_to_7:
			return Serializer.PeakwidthRangeEnum.Item2_to_7;
		case PeakwidthRangeEnum.Item3_to_7:
			return Serializer.PeakwidthRangeEnum.Item3_to_7;
		default:
			throw new Exception("Invalid PeakWidthRange");
		} // switch
	} // MapPeakWidthRange


	/// <summary>
	/// Slit range translation; NoSlit is a valid member here and later makes IsSlitWidthSupported
	/// false.
	/// </summary>
	private static SlitRangeEnum MapSlitRange(Serializer.SlitRangeEnum src) {
		switch (src) {
		case Serializer.SlitRangeEnum.Item1mmTo16mm:
			return SlitRangeEnum.Item1mmTo16mm;
		case Serializer.SlitRangeEnum.Item1mmTo8mm:
			return SlitRangeEnum.Item1mmTo8mm;
		case Serializer.SlitRangeEnum.NoSlit:
			return SlitRangeEnum.NoSlit;
		default:
			throw new Exception("Invalid SlitRange");
		} // switch
	} // MapSlitRange


	private static Serializer.SlitRangeEnum MapSlitRange(SlitRangeEnum src) {
		switch (src) {
		case SlitRangeEnum.Item1mmTo16mm:
			return Serializer.SlitRangeEnum.Item1mmTo16mm;
		case SlitRangeEnum.Item1mmTo8mm:
			return Serializer.SlitRangeEnum.Item1mmTo8mm;
		case SlitRangeEnum.NoSlit:
			return Serializer.SlitRangeEnum.NoSlit;
		default:
			throw new Exception("Invalid SlitRange");
		} // switch
	} // MapSlitRange
    #endregion

    /// <summary>
    /// The value is compared before assignment, so copying an equal value raises no
    /// PropertyChanged; a real change also raises IsCEDad through OnPropertyChanged.
    /// </summary>
    public DeviceTypeEnum DeviceType {
		get { return m_deviceType; }
		private set {
			if (m_deviceType != value) {
				m_deviceType = value;
				OnPropertyChanged("DeviceType");
			} // if
		} // set
	} // DeviceType


	public bool  IsExternalContactsBoardSupported {
		get { return m_isExternalContactsBoardSupported; }
		private set {
			if (m_isExternalContactsBoardSupported != value) {
				m_isExternalContactsBoardSupported = value;
				OnPropertyChanged("IsExternalContactsBoardSupported");
			} // if
		} // set
	} // IsExternalContactsBoardSupported


	public bool  IsSpectraAcquisitionSupported {
		get { return m_isSpectraAcquisitionSupported; }
		private set {
			if (m_isSpectraAcquisitionSupported != value) {
				m_isSpectraAcquisitionSupported = value;
				OnPropertyChanged("IsSpectraAcquisitionSupported");
			} // if
		} // set
	} // IsSpectraAcquisitionSupported


	public PeakwidthRangeEnum PeakwidthRange {
		get { return m_peakwidthRange; }

		private set {
			if (m_peakwidthRange != value) {
				m_peakwidthRange = value;
				OnPropertyChanged("PeakwidthRange");
			} // if
		} // set
	} // PeakwidthRange


	/// <summary>
	/// Derived from the channel count: 0 channels gives false here and for the second output, 1
	/// gives true here but false for the second, and 2 or more gives true for both.
	/// </summary>
	public bool IsAnalogOutputSupported {
		get { return m_numberOfAnalogOutputChannels > 0; }
	} // IsAnalogOutputSupported


	public bool Is2ndAnalogOutputSupported {
		get { return m_numberOfAnalogOutputChannels > 1; }
	} // Is2ndAnalogOutputSupported


	public bool  IsLampTagSupported {
		get { return m_isLampTagSupported; }
		private set {
			if (m_isLampTagSupported != value) {
				m_isLampTagSupported = value;
				OnPropertyChanged("IsLampTagSupported");
			} // if
		} // set
	} // IsLampTagSupported


	public bool  IsCellTagSupported {
		get { return m_isCellTagSupported; }
		private set {
			if (m_isCellTagSupported != value) {
				m_isCellTagSupported = value;
				OnPropertyChanged("IsCellTagSupported");
			} // if
		} // set
	} // IsCellTagSupported

	/// <summary>
	/// Unlike most flags here, this setter and the next one are public, so callers outside the copy
	/// paths can change them; they still notify only on a real change.
	/// </summary>
	public bool IsCellTagRequired {
		get { return m_isCellTagRequired; }

		set {
			if (m_isCellTagRequired != value) {
				m_isCellTagRequired = value;
				OnPropertyChanged("IsCellTagRequired");
			} // if
		} // set
	} // IsCellTagRequired

	public bool  IsExtendedCellInfoSupported {
		get { return m_isExtendedCellInfoSupported; }

		set {
			if (m_isExtendedCellInfoSupported != value) {
				m_isExtendedCellInfoSupported = value;
				OnPropertyChanged("IsExtendedCellInfoSupported");
			} // if
		} // set
	} // IsExtendedCellInfoSupported


	public bool  IsSignalNormalizationSupported {
		get { return m_isSignalNormalizationSupported; }
		private set {
			if (m_isSignalNormalizationSupported != value) {
				m_isSignalNormalizationSupported = value;
				OnPropertyChanged("IsSignalNormalizationSupported");
			} // if
		} // set
	} // IsSignalNormalizationSupported


	public bool  IsTemperatureControlSupported {
		get { return m_isTemperatureControlSupported; }
		private set {
			if (m_isTemperatureControlSupported != value) {
				m_isTemperatureControlSupported = value;
				OnPropertyChanged("IsTemperatureControlSupported");
			} // if
		} // set
	} // IsTemperatureControlSupported


	public bool IsVisLampSupported {
		get { return m_isVisLampSupported; }
		private set {
			if (m_isVisLampSupported != value) {
				m_isVisLampSupported = value;
				OnPropertyChanged("IsVisLampSupported");
			} // if
		} // set
	} // IsVisLampSupported


	public int NumberOfAnalogOutputChannels {
		get { return m_numberOfAnalogOutputChannels; }
		private set {
			if (m_numberOfAnalogOutputChannels != value) {
				m_numberOfAnalogOutputChannels = value;
				OnPropertyChanged("NumberOfAnalogOutputChannels");
			} // if
		} // set
	} // NumberOfAnalogOutputChannels


	public SlitRangeEnum SlitRange {
		get { return m_slitRange; }
		private set {
			if (m_slitRange != value) {
				m_slitRange = value;
				OnPropertyChanged("SlitRange");
			} // if
		} // set
	} // SlitRange


	public bool  IsHighBrightnessLampSupported {
		get { return m_isHighBrightnessLampSupported; }
		private set {
			if (m_isHighBrightnessLampSupported != value) {
				m_isHighBrightnessLampSupported = value;
				OnPropertyChanged("IsHighBrightnessLampSupported");
			} // if
		} // set
	} // IsHighBrightnessLampSupported


	public bool IsHolmiumTestSupported {
		get { return m_isHolmiumTestSupportedField; }
		private set {
			if (m_isHolmiumTestSupportedField != value) {
				m_isHolmiumTestSupportedField = value;
				OnPropertyChanged("IsHolmiumTestSupported");
			} // if
		} // set
	} // IsHolmiumTestSupported


	#region Additional state properties

	/// <summary>
	/// Returns true, if instrument is CE Dad
	/// </summary>
	public bool IsCEDad {
		// Recomputed on each read; it has no setter, so its change notification comes from
		// OnPropertyChanged when DeviceType changes.
		get { return this.DeviceType == DeviceTypeEnum.CEDad; }
	} // IsCEDad


	/// <summary>
	/// True for both the 1mm-to-8mm and 1mm-to-16mm ranges; only NoSlit turns it off. It is
	/// notified whenever SlitRange changes.
	/// </summary>
	public bool  IsSlitWidthSupported {
		get { return SlitRange !=
			SlitRangeEnum.NoSlit; }
	} // IsSlitWidthSupported
	#endregion


	#region Copy and Assign
	/// <summary>
	/// Chains notifications for derived properties after the base notification. For example, a
	/// change of NumberOfAnalogOutputChannels from 1 to 2 also raises IsAnalogOutputSupported and
	/// Is2ndAnalogOutputSupported, even though only the second one changes value. The chained calls
	/// use names that match no branch, so they do not recurse further.
	/// </summary>
	protected override void OnPropertyChanged(string propertyName) {
		base.OnPropertyChanged (propertyName);
		if (propertyName == "DeviceType")
			this.OnPropertyChanged("IsCEDad");
		else if(propertyName == "NumberOfAnalogOutputChannels") {
			this.OnPropertyChanged("IsAnalogOutputSupported");
			this.OnPropertyChanged("Is2ndAnalogOutputSupported");
		} else if(propertyName == "SlitRange")
			this.OnPropertyChanged("IsSlitWidthSupported");
	} // OnPropertyChanged

	/// <summary>
	/// src must be a SupportedDadCapabilitiesType or the cast throws. Values go through the
	/// setters, so only properties that differ from the source raise notifications, together with
	/// their derived properties.
	/// </summary>
	protected override void OnCopyFrom(IBusinessObject src) {
		base.OnCopyFrom (src);
		SupportedDadCapabilitiesType dadSrc = (SupportedDadCapabilitiesType)src;
		
		DeviceType = dadSrc.DeviceType;
		IsExternalContactsBoardSupported = dadSrc.IsExternalContactsBoardSupported;
		IsSpectraAcquisitionSupported = dadSrc.IsSpectraAcquisitionSupported;
		PeakwidthRange = dadSrc.PeakwidthRange;
		IsLampTagSupported = dadSrc.IsLampTagSupported;
		IsCellTagSupported = dadSrc.IsCellTagSupported;
		IsCellTagRequired = dadSrc.IsCellTagRequired;
		IsExtendedCellInfoSupported = dadSrc.IsExtendedCellInfoSupported;
		IsSignalNormalizationSupported = dadSrc.IsSignalNormalizationSupported;
		IsTemperatureControlSupported = dadSrc.IsTemperatureControlSupported;
		IsVisLampSupported = dadSrc.IsVisLampSupported;
		SlitRange = dadSrc.SlitRange;
		NumberOfAnalogOutputChannels = dadSrc.NumberOfAnalogOutputChannels;
		IsHighBrightnessLampSupported = dadSrc.IsHighBrightnessLampSupported;
        IsHolmiumTestSupported = dadSrc.IsHolmiumTestSupported;
	} // OnCopyFrom


	/// <summary>
	/// Each enum is first mapped by name and then passed through the base FromSerEnum, while flags
	/// and the channel count go through FromSerBool and FromSerInt. An unmapped enum value throws
	/// partway through: if PeakwidthRange fails, DeviceType and the two flags before it already
	/// hold their new values.
	/// </summary>
	protected override void OnCopyFromSerializer(object serObj) {
		base.OnCopyFromSerializer(serObj);
		Serializer.SupportedDadCapabilitiesType ser = (Serializer.SupportedDadCapabilitiesType)serObj;
		
				
		// For example, a serializer DeviceType of CEDad maps to DeviceTypeEnum.CEDad, and if that
		// differs from the current value, PropertyChanged fires for DeviceType and then for
		// IsCEDad.
		DeviceType = FromSerEnum<DeviceTypeEnum>(MapDeviceType(ser.DeviceType));
		
		IsExternalContactsBoardSupported = FromSerBool(ser.IsExternalContactsBoardSupported);
		
		IsSpectraAcquisitionSupported = FromSerBool(ser.IsSpectraAcquisitionSupported);
		
		PeakwidthRange = FromSerEnum<PeakwidthRangeEnum>(MapPeakWidthRange(ser.PeakwidthRange));
		
		IsLampTagSupported = FromSerBool(ser.IsLampTagSupported);
		
		IsCellTagSupported = FromSerBool(ser.IsCellTagSupported);
		
		IsCellTagRequired = FromSerBool(ser.IsCellTagRequired);
		
		IsExtendedCellInfoSupported = FromSerBool(ser.IsExtendedCellInfoSupported);
		
		IsSignalNormalizationSupported = FromSerBool(ser.IsSignalNormalizationSupported);
		
		IsTemperatureControlSupported = FromSerBool(ser.IsTemperatureControlSupported);
		
		IsVisLampSupported = FromSerBool(ser.IsVisLampSupported);
		
		SlitRange = FromSerEnum<SlitRangeEnum>(MapSlitRange(ser.SlitRange));
		
		// If the count differs from the old value, for example a new count of 2, the change also
		// raises IsAnalogOutputSupported and Is2ndAnalogOutputSupported through OnPropertyChanged.
		NumberOfAnalogOutputChannels = FromSerInt(ser.NumberOfAnalogOutputChannels);
		
		IsHighBrightnessLampSupported = FromSerBool(ser.IsHighBrightnessLampSupported);
        
        IsHolmiumTestSupported = FromSerBool(ser.IsHolmiumTestSupported);
	} // OnCopyFromSerializer

	#endregion
} // class SupportedDadCapabilitiesType

} // namespace
