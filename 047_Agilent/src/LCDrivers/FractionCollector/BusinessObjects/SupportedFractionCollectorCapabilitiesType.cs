/*
 * Records which optional fraction collector features a device supports: external contacts board,
 * micro, preparative and analytical scale, thermostat, and a three-way tray illumination level.
 * Values arrive by copying another instance or a serializer object, and each setter raises a
 * change notification only when the value actually differs. Tray illumination is translated
 * between the serializer and business enums, and any unrecognized value is treated as Never.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// Read-only view; FractionCollectorDeviceCapabilityType answers its own
	/// IsExternalContactsBoardSupported from this part.
	/// </summary>
	public interface ISupportedFractionCollectorCapabilities : IDeviceCapabilitiesPart
	{
		bool IsExternalContactsBoardSupported { get; }
		bool IsMicroScaleSupported { get; }
		bool IsPreparativeScaleSupported { get; }
		bool IsAnalyticalScaleSupported { get; }
		TrayIlluminationSupportEnum TrayIlluminationSupport { get; }
		bool IsThermostatSupported { get; }
	}

	public sealed class SupportedFractionCollectorCapabilitiesType : DeviceCapabilitiesPart, ISupportedFractionCollectorCapabilities
	{
		public SupportedFractionCollectorCapabilitiesType(FractionCollectorDeviceCapabilities root)
		: base(root)
		{

		}

		/// <summary>
		/// Always and SerialNumberDependent map by name; every other serializer value, including
		/// Never, yields Never.
		/// </summary>
		private static TrayIlluminationSupportEnum MapTrayIlluminationSupport(Ser.TrayIlluminationSupportEnum src)
		{
			switch (src)
			{
				case Ser.TrayIlluminationSupportEnum.Always: return TrayIlluminationSupportEnum.Always;
				case Ser.TrayIlluminationSupportEnum.SerialNumberDependent: return TrayIlluminationSupportEnum.SerialNumberDependent;
				default: return TrayIlluminationSupportEnum.Never;
			}
		}
		/// <summary>
		/// Reverse mapping, with the same default to Never.
		/// </summary>
		private static Ser.TrayIlluminationSupportEnum Map(TrayIlluminationSupportEnum src)
		{
			switch (src)
			{
				case TrayIlluminationSupportEnum.Always: return Ser.TrayIlluminationSupportEnum.Always;
				case TrayIlluminationSupportEnum.SerialNumberDependent: return Ser.TrayIlluminationSupportEnum.SerialNumberDependent;
				default: return Ser.TrayIlluminationSupportEnum.Never;
			}
		}

		private bool m_isExternalContactsBoardSupportedField;

		private bool m_isMicroScaleSupportedField;

		private bool m_isPreparativeScaleSupportedField;

		private bool m_isAnalyticalScaleSupportedField;

		private TrayIlluminationSupportEnum m_trayIlluminationSupport;

		private bool m_isThermostatSupportedField;

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws if src is not this type; after that, all six values are copied, each
			// through its setter.
			SupportedFractionCollectorCapabilitiesType t = (SupportedFractionCollectorCapabilitiesType)src;
			this.IsExternalContactsBoardSupported = t.IsExternalContactsBoardSupported;
			this.IsMicroScaleSupported = t.IsMicroScaleSupported;
			this.IsPreparativeScaleSupported = t.IsPreparativeScaleSupported;
			this.IsAnalyticalScaleSupported = t.IsAnalyticalScaleSupported;
			this.TrayIlluminationSupport = t.TrayIlluminationSupport;
			this.IsThermostatSupported = t.IsThermostatSupported;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Ser.SupportedFractionCollectorCapabilitiesType s = (Ser.SupportedFractionCollectorCapabilitiesType)serObj;
			// Each boolean goes through FromSerBool, while tray illumination uses the local
			// mapping instead.
			this.IsExternalContactsBoardSupported = FromSerBool(s.IsExternalContactsBoardSupported);
			this.IsMicroScaleSupported = FromSerBool(s.IsMicroScaleSupported);
			this.IsPreparativeScaleSupported = FromSerBool(s.IsPreparativeScaleSupported);
			this.IsAnalyticalScaleSupported = FromSerBool(s.IsAnalyticalScaleSupported);
			// Example: a serializer value of SerialNumberDependent stays SerialNumberDependent
			// here, and any value outside the switch becomes Never.
			this.TrayIlluminationSupport = MapTrayIlluminationSupport(s.TrayIlluminationSupport);
			this.IsThermostatSupported = FromSerBool(s.IsThermostatSupported);
		}

		/// <summary>
		/// Public setter, so other code can change it directly; the device capability's
		/// IsExternalContactsBoardSupported reads this property on each call and so follows the new
		/// value.
		/// </summary>
		public bool IsExternalContactsBoardSupported
		{
			get
			{
				return this.m_isExternalContactsBoardSupportedField;
			}
			set
			{
				// Equals on a bool compares values, so writing the same flag again raises nothing.
				if (!this.m_isExternalContactsBoardSupportedField.Equals(value))
				{
					this.m_isExternalContactsBoardSupportedField = value;
					this.OnPropertyChanged("IsExternalContactsBoardSupported");
				}
			}
		}

		public bool IsMicroScaleSupported
		{
			get
			{
				return this.m_isMicroScaleSupportedField;
			}
			set
			{
				if (!this.m_isMicroScaleSupportedField.Equals(value))
				{
					this.m_isMicroScaleSupportedField = value;
					this.OnPropertyChanged("IsMicroScaleSupported");
				}
			}
		}

		public bool IsPreparativeScaleSupported
		{
			get
			{
				return this.m_isPreparativeScaleSupportedField;
			}
			set
			{
				if (!this.m_isPreparativeScaleSupportedField.Equals(value))
				{
					this.m_isPreparativeScaleSupportedField = value;
					this.OnPropertyChanged("IsPreparativeScaleSupported");
				}
			}
		}

		public bool IsAnalyticalScaleSupported
		{
			get
			{
				return this.m_isAnalyticalScaleSupportedField;
			}
			set
			{
				if (!this.m_isAnalyticalScaleSupportedField.Equals(value))
				{
					this.m_isAnalyticalScaleSupportedField = value;
					this.OnPropertyChanged("IsAnalyticalScaleSupported");
				}
			}
		}

		public TrayIlluminationSupportEnum TrayIlluminationSupport
		{
			get
			{
				return this.m_trayIlluminationSupport;
			}
			// Unlike the boolean flags, this has a private setter, so only the copy methods can
			// change it.
			private set
			{
				if (!this.m_trayIlluminationSupport.Equals(value))
				{
					this.m_trayIlluminationSupport = value;
					this.OnPropertyChanged("TrayIlluminationSupport");
				}
			}
		}

		public bool IsThermostatSupported
		{
			get
			{
				return this.m_isThermostatSupportedField;
			}
			set
			{
				if (!this.m_isThermostatSupportedField.Equals(value))
				{
					this.m_isThermostatSupportedField = value;
					this.OnPropertyChanged("IsThermostatSupported");
				}
			}
		}
	}
}
