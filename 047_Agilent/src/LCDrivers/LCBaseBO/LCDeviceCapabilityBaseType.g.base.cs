/*
 * Adds firmware platform, minimum required firmware revision and device series to a device
 * capability. The three setters are private, so the values come only from copying another instance
 * or from serializer data, where the serializer enums are mapped through MapPlatform and
 * MapSeries. No serializer write-out is overridden here. Derived classes must state whether an
 * external contacts board is supported. ApplicationCustomization exposes shared static settings
 * that are kept out of reports and limit checks.
 */
namespace Agilent.LCDrivers.LCBaseBO
{
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverBaseBO.SoftwareLimitCheck;
	using ss = Agilent.LCDrivers.LCBaseBO.Serializer;
	
	
	/// <summary>
	/// The Base class for business object LCDeviceCapabilityBaseType.
	/// </summary>
	public abstract class LCDeviceCapabilityBaseType : DeviceCapabilityBaseType, ILCDeviceCapability
	{
		
		#region Private Fields and Properties

#region Private and protected fields "FirmwarePlatform", "MinimumRequiredFirmwareRevision" and "DeviceSeries"

		private FirmwarePlatformEnum m_firmwarePlatform;
		private string m_minimumRequiredFirmwareRevision;
		private DeviceSeriesEnum m_deviceSeries;
#endregion
#endregion

#region Constructors
		protected LCDeviceCapabilityBaseType(LCCapabilitiesBaseType capabilities) : base(capabilities)
		{
		}
#endregion

#region Properties
#region FirmwarePlatform

		/// <summary>
		///  The firmware platfrom of the device
		/// </summary>
		public FirmwarePlatformEnum FirmwarePlatform
		{
			get { return m_firmwarePlatform; }
			private set
			{
				if (m_firmwarePlatform != value) 
				{
					m_firmwarePlatform = value;
					OnPropertyChanged("FirmwarePlatform");
				}
			}
		}
#endregion

#region MinimumRequiredFirmwareRevision

		/// <summary>
		///  Minimumm required firmware revision of the device
		/// </summary>
		public string MinimumRequiredFirmwareRevision
		{
			get { return m_minimumRequiredFirmwareRevision; }
			private set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no notification; null over null also counts as unchanged.
				if (m_minimumRequiredFirmwareRevision != value) 
				{
					m_minimumRequiredFirmwareRevision = value;
					OnPropertyChanged("MinimumRequiredFirmwareRevision");
				}
			}
		}
#endregion

#region DeviceSeries

		/// <summary>
		///  The device series of the device
		/// </summary>
		public DeviceSeriesEnum DeviceSeries
		{
			get { return m_deviceSeries; }
			private set
			{
				if (m_deviceSeries != value) 
				{
					m_deviceSeries = value;
					OnPropertyChanged("DeviceSeries");
				}
			}
		}
#endregion
#endregion

#region Methods

#region CopyTo/From

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// Both sides already use the business enums, so values are copied without mapping; the
			// cast throws if src is another capability type.
			FirmwarePlatform = ((LCDeviceCapabilityBaseType)src).FirmwarePlatform;
			MinimumRequiredFirmwareRevision = ((LCDeviceCapabilityBaseType)src).MinimumRequiredFirmwareRevision;
			DeviceSeries = ((LCDeviceCapabilityBaseType)src).DeviceSeries;
		}

#endregion
#region CopyFrom/ToSerializer

		private static FirmwarePlatformEnum MapPlatform(ss.FirmwarePlatformEnum src)
		{
			switch (src)
			{
				case ss.FirmwarePlatformEnum.Leonardo:
					return FirmwarePlatformEnum.Leonardo;
				case ss.FirmwarePlatformEnum.Nucleus:
					return FirmwarePlatformEnum.Nucleus;
				// Unknown and any other serializer value, including undefined numbers, fall to
				// Unknown.
				default:
					return FirmwarePlatformEnum.Unknown;
			}
		}

		private static DeviceSeriesEnum MapSeries(ss.DeviceSeriesEnum src)
		{
			switch (src)
			{
				case ss.DeviceSeriesEnum.LC1120:
					return DeviceSeriesEnum.LC1120;
				// Every serializer series other than LC1120 becomes LC11001200, so this default
				// also absorbs undefined values.
				default:
					return DeviceSeriesEnum.LC11001200;
			}
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			FirmwarePlatform = MapPlatform(((ss.LCDeviceCapabilityBaseType)serObj).FirmwarePlatform);
			// The revision string is taken as-is, null or empty included; no format is checked.
			MinimumRequiredFirmwareRevision = ((ss.LCDeviceCapabilityBaseType)serObj).MinimumRequiredFirmwareRevision;
			DeviceSeries = MapSeries(((ss.LCDeviceCapabilityBaseType)serObj).DeviceSeries);
		}

#endregion
#region Aggregation

		/// <summary>
		/// The Properties which map a BO to a serializer object must not be
		/// included during BO Report generation.
		/// </summary>
		[NoLimitCheck(true)]
        [IncludeIntoReport(false)]
		public Agilent.LCDrivers.ApplicationCustomization.IApplicationCustomization ApplicationCustomization
		{
			get
			{
				// Returns the static shared Settings object, so every capability instance sees the
				// same customization.
				return Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings;
			}
		}
		#endregion
#endregion

		#region interface ILCDeviceCapability
		
		/// <summary>
		/// Each concrete device capability must decide this, as ILCDeviceCapability requires it.
		/// </summary>
		public abstract bool IsExternalContactsBoardSupported { get; }

#endregion
	}
}
