/*
 * Holds the features that a fraction collector supports: an external contacts board, micro,
 * preparative and analytical scale, tray illumination and a thermostat. Each property raises a
 * change notification only when its value actually changes. Values are loaded from another object
 * of this type or from a serializer object. The flags pass through FromSerBool. Tray illumination
 * is converted from the serializer enum, and Never is the fallback.
 */
using Agilent.DriverBase.DriverBaseBO;
using Ser=Agilent.LCDrivers.FractionCollector.Serializer;  // Serializer type

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>SupportedFractionCollectorCapabilitiesType specifies the supported device capabilities for a capabilities file for a generic FC</summary>
	public sealed class SupportedFractionCollectorCapabilitiesType : DeviceCapabilitiesPart, ISupportedFractionCollectorCapabilities
	{
		#region Public members
		public SupportedFractionCollectorCapabilitiesType(FractionCollectorDeviceCapabilities root)
			: base(root)
		{
		}
		#endregion
		
		#region Internal members
		/// <summary>
		/// Example: Always gives Always and SerialNumberDependent gives SerialNumberDependent; any
		/// other value, including Never, gives Never.
		/// </summary>
		private static TrayIlluminationSupportEnum MapTrayIlluminationSupport(Ser.TrayIlluminationSupportEnum src)
		{
			switch (src)
			{
				case Ser.TrayIlluminationSupportEnum.Always: return TrayIlluminationSupportEnum.Always;
				case Ser.TrayIlluminationSupportEnum.SerialNumberDependent: return TrayIlluminationSupportEnum.SerialNumberDependent;
			}
			return TrayIlluminationSupportEnum.Never;
		}

		/// <summary>
		/// This is the reverse conversion with the same fallback: any value other than Always or
		/// SerialNumberDependent becomes the serializer's Never.
		/// </summary>
		private static Ser.TrayIlluminationSupportEnum Map(TrayIlluminationSupportEnum src)
		{
			switch (src)
			{
				case TrayIlluminationSupportEnum.Always: return Ser.TrayIlluminationSupportEnum.Always;
				case TrayIlluminationSupportEnum.SerialNumberDependent: return Ser.TrayIlluminationSupportEnum.SerialNumberDependent;
			}
			return Ser.TrayIlluminationSupportEnum.Never;
		}
		#endregion
		
		#region ISupportedFractionCollectorCapabilities members
		/// <summary>
		/// FractionCollectorDeviceCapabilityType.IsExternalContactsBoardSupported reads this
		/// property directly.
		/// </summary>
		public bool IsExternalContactsBoardSupported
		{
			get { return m_isExternalContactsBoardSupportedField; }
			set
			{
				if (m_isExternalContactsBoardSupportedField != value)
				{
					m_isExternalContactsBoardSupportedField = value;
					OnPropertyChanged("IsExternalContactsBoardSupported");
				}
			}
		}	
		bool m_isExternalContactsBoardSupportedField;

		public bool IsMicroScaleSupported
		{
			get { return m_isMicroScaleSupportedField; }
			set
			{
				if (m_isMicroScaleSupportedField != value)
				{
					m_isMicroScaleSupportedField = value;
					OnPropertyChanged("IsMicroScaleSupported");
				}
			}
		}	
		bool m_isMicroScaleSupportedField;

		public bool IsPreparativeScaleSupported
		{
			get { return m_isPreparativeScaleSupportedField; }
			set
			{
				if (m_isPreparativeScaleSupportedField != value)
				{
					m_isPreparativeScaleSupportedField = value;
					OnPropertyChanged("IsPreparativeScaleSupported");
				}
			}
		}	
		bool m_isPreparativeScaleSupportedField;

		public bool IsAnalyticalScaleSupported
		{
			get { return m_isAnalyticalScaleSupportedField; }
			set
			{
				if (m_isAnalyticalScaleSupportedField != value)
				{
					m_isAnalyticalScaleSupportedField = value;
					OnPropertyChanged("IsAnalyticalScaleSupported");
				}
			}
		}	
		bool m_isAnalyticalScaleSupportedField;

		/// <summary>
		/// Unlike the bool flags, the setter is private, so only the two copy methods below change
		/// this value.
		/// </summary>
		public TrayIlluminationSupportEnum TrayIlluminationSupport 
		{ 
			get { return m_trayIlluminationSupport; }
			private set
			{
				if (m_trayIlluminationSupport != value)
				{
					m_trayIlluminationSupport = value;
					OnPropertyChanged("TrayIlluminationSupport");
				}
			}
		} private TrayIlluminationSupportEnum m_trayIlluminationSupport;

		public bool IsThermostatSupported
		{
			get { return m_isThermostatSupportedField; }
			set
			{
				if (m_isThermostatSupportedField != value)
				{
					m_isThermostatSupportedField = value;
					OnPropertyChanged("IsThermostatSupported");
				}
			}
		}	
		bool m_isThermostatSupportedField;
		#endregion
		
		#region DeviceCapabilitiesPart members
		/// <summary>Copy from another business object.</summary>
		/// <remarks>All modifiable members are copied.</remarks>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// The source must be of this same type, otherwise the cast throws.
			SupportedFractionCollectorCapabilitiesType csrc = (SupportedFractionCollectorCapabilitiesType)src;
			IsExternalContactsBoardSupported = csrc.IsExternalContactsBoardSupported;
			IsMicroScaleSupported = csrc.IsMicroScaleSupported;
			IsPreparativeScaleSupported = csrc.IsPreparativeScaleSupported;
			IsAnalyticalScaleSupported = csrc.IsAnalyticalScaleSupported;
			TrayIlluminationSupport = csrc.TrayIlluminationSupport;
			IsThermostatSupported = csrc.IsThermostatSupported;
		}

		/// <summary>Copy from a serializer object.</summary>
		/// <param name="serObj">The serializer object to copy from.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Ser.SupportedFractionCollectorCapabilitiesType ser = ((Ser.SupportedFractionCollectorCapabilitiesType)serObj);
			IsExternalContactsBoardSupported = FromSerBool(ser.IsExternalContactsBoardSupported);
			IsMicroScaleSupported = FromSerBool(ser.IsMicroScaleSupported);
			IsPreparativeScaleSupported = FromSerBool(ser.IsPreparativeScaleSupported);
			IsAnalyticalScaleSupported = FromSerBool(ser.IsAnalyticalScaleSupported);
			// The serializer value is converted directly through the local mapping rather than
			// through a base helper, so unknown values become Never.
			TrayIlluminationSupport = MapTrayIlluminationSupport(ser.TrayIlluminationSupport);
			IsThermostatSupported = FromSerBool(ser.IsThermostatSupported);
		}
		#endregion
	}
}
