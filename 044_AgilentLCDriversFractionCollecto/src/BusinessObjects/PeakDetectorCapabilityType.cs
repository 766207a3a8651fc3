/*
 * Describes one peak detector that a fraction collector supports: its module type, detector type,
 * unit, a UIB flag and two UIB-related values. Two "Specified" flags follow IsUIB. The constructor
 * sets them once, and the OnPropertyChanged override refreshes them whenever IsUIB actually
 * changes, including during copying. Values come from another object of this type or from a
 * serializer object. Detector types pass through MapDetectorType, which throws on values it does
 * not list.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.FractionCollector.Serializer;  // Serializer type

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>PeakDetectorCapabilityType specifies the supported peak detector capability type for a capabilities file for a generic FC</summary>
	public sealed class PeakDetectorCapabilityType : DeviceCapabilitiesPart, IPeakDetectorCapability
	{
		#region Public members
		public PeakDetectorCapabilityType(FractionCollectorDeviceCapabilities root)
			: base(root)
		{
			// At construction IsUIB is still false, so both flags stay false.
			UpdateIsUIBSignalHostedSpecified();
			UpdateUIBDigitalTriggerPinForMSDSpecified();
		}
		#endregion

		#region Internal members
		/// <summary>
		/// Unlike the other mappings in these objects, there is no default here: a serializer value
		/// outside the six listed cases throws an Exception.
		/// </summary>
		private static DetectorTypeEnum MapDetectorType(Ser.DetectorTypeEnum src)
		{
			switch (src)
			{
				case Ser.DetectorTypeEnum.DAD: return DetectorTypeEnum.DAD;
				case Ser.DetectorTypeEnum.MWD: return DetectorTypeEnum.MWD;
				case Ser.DetectorTypeEnum.VWD: return DetectorTypeEnum.VWD;
				case Ser.DetectorTypeEnum.FLD: return DetectorTypeEnum.FLD;
				case Ser.DetectorTypeEnum.RID: return DetectorTypeEnum.RID;
				case Ser.DetectorTypeEnum.UIB: return DetectorTypeEnum.UIB;
			}
			throw new Exception("invalid DetectorTypeEnum");
		}

		private static Ser.DetectorTypeEnum MapDetectorType(DetectorTypeEnum src)
		{
			switch (src)
			{
				case DetectorTypeEnum.DAD: return Ser.DetectorTypeEnum.DAD;
				case DetectorTypeEnum.MWD: return Ser.DetectorTypeEnum.MWD;
				case DetectorTypeEnum.VWD: return Ser.DetectorTypeEnum.VWD;
				case DetectorTypeEnum.FLD: return Ser.DetectorTypeEnum.FLD;
				case DetectorTypeEnum.RID: return Ser.DetectorTypeEnum.RID;
				case DetectorTypeEnum.UIB: return Ser.DetectorTypeEnum.UIB;
			}
			throw new Exception("invalid DetectorTypeEnum");
		}
		#endregion

		#region IPeakDetectorCapability members
		public string ModuleType
		{
			get { return m_moduleTypeField; }
			set
			{
				if (m_moduleTypeField != value)
				{
					m_moduleTypeField = value;
					OnPropertyChanged("ModuleType");
				}
			}
		}
		private string m_moduleTypeField;

		public DetectorTypeEnum DetectorType
		{
			get { return m_detectorTypeField; }
			set
			{
				if (m_detectorTypeField != value)
				{
					m_detectorTypeField = value;
					OnPropertyChanged("DetectorType");
				}
			}
		}
		private DetectorTypeEnum m_detectorTypeField;

		public UnitEnum Unit
		{
			get { return m_unitField; }
			set
			{
				if (m_unitField != value)
				{
					m_unitField = value;
					OnPropertyChanged("Unit");
				}
			}
		}
		private UnitEnum m_unitField;

		public bool IsUIB
		{
			get { return m_isUIBField; }
			set
			{
				if (m_isUIBField != value)
				{
					m_isUIBField = value;
					OnPropertyChanged("IsUIB");
				}
			}
		}
		private bool m_isUIBField;

		/// <summary>
		/// The setter is private, so within this class only the copy methods set the value.
		/// </summary>
		public bool IsUIBSignalHosted
		{
			get { return m_isUIBSignalHostedField; }
			private set
			{
				if (m_isUIBSignalHostedField != value)
				{
					m_isUIBSignalHostedField = value;
					OnPropertyChanged("IsUIBSignalHosted");
				}
			}
		}
		private bool m_isUIBSignalHostedField;

		public bool IsUIBSignalHostedSpecified
		{
			get { return m_isUIBSignalHostedSpecifiedField; }
			private set
			{
				if (m_isUIBSignalHostedSpecifiedField != value)
				{
					m_isUIBSignalHostedSpecifiedField = value;
					OnPropertyChanged("IsUIBSignalHostedSpecified");
				}
			}
		}
		private bool m_isUIBSignalHostedSpecifiedField;

		/// <summary>
		/// Keeps IsUIBSignalHostedSpecified equal to IsUIB. Example: IsUIB becomes true, so the
		/// flag becomes true and raises its own change notification.
		/// </summary>
		private void UpdateIsUIBSignalHostedSpecified()
		{
			IsUIBSignalHostedSpecified = IsUIB;
		}

		/// <summary>
		/// The setter is private. When the serializer does not specify a value, loading uses 12 as
		/// the default.
		/// </summary>
		public int UIBDigitalTriggerPinForMSD
		{
			get { return m_UIBDigitalTriggerPinForMSDField; }
			private set
			{
				if (m_UIBDigitalTriggerPinForMSDField != value)
				{
					m_UIBDigitalTriggerPinForMSDField = value;
					OnPropertyChanged("UIBDigitalTriggerPinForMSD");
				}
			}
		}
		private int m_UIBDigitalTriggerPinForMSDField;

		public bool UIBDigitalTriggerPinForMSDSpecified
		{
			get { return m_UIBDigitalTriggerPinForMSDSpecifiedField; }
			private set
			{
				if (m_UIBDigitalTriggerPinForMSDSpecifiedField != value)
				{
					m_UIBDigitalTriggerPinForMSDSpecifiedField = value;
					OnPropertyChanged("UIBDigitalTriggerPinForMSDSpecified");
				}
			}
		}
		private bool m_UIBDigitalTriggerPinForMSDSpecifiedField;

		private void UpdateUIBDigitalTriggerPinForMSDSpecified()
		{
			UIBDigitalTriggerPinForMSDSpecified = IsUIB;
		}
		#endregion

		#region Business Object Overrides

		/// <summary>
		/// Handles ProptertyChangedNotification so other properties can be updated.
		/// </summary>
		/// <param name="propertyName">Changed property of business object</param>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			// Only "IsUIB" triggers the refresh. The notifications raised by the two flag setters
			// also pass through this override, but they match no case, so they do not recurse.
			switch (propertyName)
			{
				case "IsUIB":
					UpdateIsUIBSignalHostedSpecified();
					UpdateUIBDigitalTriggerPinForMSDSpecified();
					break;
			}
		}

		/// <summary>Copy from another business object.</summary>
		/// <remarks>All modifiable members are copied.</remarks>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			PeakDetectorCapabilityType csrc = (PeakDetectorCapabilityType)src;
			ModuleType = csrc.ModuleType;
			DetectorType = csrc.DetectorType;
			Unit = csrc.Unit;
			// Assigning IsUIB refreshes both Specified flags through OnPropertyChanged, but only
			// when the value differs from the current one.
			IsUIB = csrc.IsUIB;
			IsUIBSignalHosted = csrc.IsUIBSignalHosted;
			UIBDigitalTriggerPinForMSD = csrc.UIBDigitalTriggerPinForMSD;
		}

		/// <summary>Copy from a serializer object.</summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Ser.PeakDetectorCapabilityType ser = (Ser.PeakDetectorCapabilityType)serObj;
			ModuleType = FromSerString(ser.ModuleType);
			DetectorType = FromSerEnum(MapDetectorType(ser.DetectorType));
			Unit = FromSerEnum(MapUnit(ser.Unit));
			IsUIB = FromSerBool(ser.IsUIB);
			// The default value argument is false here and 12 for the trigger pin, and each is
			// passed together with the serializer's own specified flag.
			IsUIBSignalHosted = FromSerBool(ser.IsUIBSignalHosted, /*defValue*/false, ser.IsUIBSignalHostedSpecified);
			UIBDigitalTriggerPinForMSD = FromSerInt(ser.UIBDigitalTriggerPinForMSD, /*defValue*/12, ser.UIBDigitalTriggerPinForMSDSpecified);
		}
		#endregion
	}
}
