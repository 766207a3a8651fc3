/*
 * Describes one peak detector that the fraction collector supports: module type, detector type,
 * unit and UIB-related settings. The values are filled from another instance or from the
 * serializer type. The two Specified flags are never copied. They follow IsUIB: they are set once
 * in the constructor and again whenever an IsUIB change notification passes through the overridden
 * OnPropertyChanged. Detector types are converted between the serializer and business enums, and
 * an unknown value throws.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public sealed class PeakDetectorCapabilityType : DeviceCapabilitiesPart, IPeakDetectorCapability
	{
		public PeakDetectorCapabilityType(FractionCollectorDeviceCapabilities root)
		: base(root)
		{
			// Brings both Specified flags in line with IsUIB, which starts out false.
			UpdateIsUIBSignalHostedSpecified();
			UpdateUIBDigitalTriggerPinForMSDSpecified();
		}

		/// <summary>
		/// Any value outside the six listed detector types throws a plain Exception instead of
		/// mapping to a default.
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
				default: throw new System.Exception("invalid DetectorTypeEnum");
			}
		}
		/// <summary>
		/// Reverse of the mapping above, with the same throwing rule for unlisted values.
		/// </summary>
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
				default: throw new System.Exception("invalid DetectorTypeEnum");
			}
		}

		private string m_moduleTypeField;

		private DetectorTypeEnum m_detectorTypeField;

		private UnitEnum m_unitField;

		private bool m_isUIBField;

		private bool m_isUIBSignalHostedField;

		/// <summary>
		/// Mirrors IsUIB rather than holding independent data.
		/// </summary>
		private bool m_isUIBSignalHostedSpecifiedField;

		private int m_UIBDigitalTriggerPinForMSDField;

		private bool m_UIBDigitalTriggerPinForMSDSpecifiedField;
		public string ModuleType
		{
			get
			{
				return this.m_moduleTypeField;
			}
			set
			{
				// The static object.Equals handles null on either side, which matters because
				// ModuleType is a string.
				if (!Equals(this.m_moduleTypeField, value))
				{
					this.m_moduleTypeField = value;
					this.OnPropertyChanged("ModuleType");
				}
			}
		}

		public DetectorTypeEnum DetectorType
		{
			get
			{
				return this.m_detectorTypeField;
			}
			set
			{
				if (!this.m_detectorTypeField.Equals(value))
				{
					this.m_detectorTypeField = value;
					this.OnPropertyChanged("DetectorType");
				}
			}
		}

		public UnitEnum Unit
		{
			get
			{
				return this.m_unitField;
			}
			set
			{
				if (!this.m_unitField.Equals(value))
				{
					this.m_unitField = value;
					this.OnPropertyChanged("Unit");
				}
			}
		}

		public bool IsUIB
		{
			get
			{
				return this.m_isUIBField;
			}
			set
			{
				if (this.m_isUIBField != value)
				{
					this.m_isUIBField = value;
					this.OnPropertyChanged("IsUIB");
				}
			}
		}

		public bool IsUIBSignalHosted
		{
			get
			{
				return this.m_isUIBSignalHostedField;
			}
			// Private setters: these values arrive only through the copy methods, and the
			// Specified flags only through the update methods.
			private set
			{
				if (this.m_isUIBSignalHostedField != value)
				{
					this.m_isUIBSignalHostedField = value;
					this.OnPropertyChanged("IsUIBSignalHosted");
				}
			}
		}

		public bool IsUIBSignalHostedSpecified
		{
			get
			{
				return this.m_isUIBSignalHostedSpecifiedField;
			}
			private set
			{
				if (this.m_isUIBSignalHostedSpecifiedField != value)
				{
					this.m_isUIBSignalHostedSpecifiedField = value;
					this.OnPropertyChanged("IsUIBSignalHostedSpecified");
				}
			}
		}

		private void UpdateIsUIBSignalHostedSpecified()
		{
			this.IsUIBSignalHostedSpecified = this.IsUIB;
		}

		public int UIBDigitalTriggerPinForMSD
		{
			get
			{
				return this.m_UIBDigitalTriggerPinForMSDField;
			}
			private set
			{
				if (this.m_UIBDigitalTriggerPinForMSDField != value)
				{
					this.m_UIBDigitalTriggerPinForMSDField = value;
					this.OnPropertyChanged("UIBDigitalTriggerPinForMSD");
				}
			}
		}

		public bool UIBDigitalTriggerPinForMSDSpecified
		{
			get
			{
				return this.m_UIBDigitalTriggerPinForMSDSpecifiedField;
			}
			private set
			{
				if (this.m_UIBDigitalTriggerPinForMSDSpecifiedField != value)
				{
					this.m_UIBDigitalTriggerPinForMSDSpecifiedField = value;
					this.OnPropertyChanged("UIBDigitalTriggerPinForMSDSpecified");
				}
			}
		}

		private void UpdateUIBDigitalTriggerPinForMSDSpecified()
		{
			this.UIBDigitalTriggerPinForMSDSpecified = this.IsUIB;
		}

		/// <summary>
		/// Runs for every property change on this object, but only an IsUIB change has a side
		/// effect. Example: when IsUIB goes from false to true, the IsUIB notification is raised,
		/// and then both Specified flags are set to true, each raising its own notification.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			switch (propertyName)
			{
				case "IsUIB":
				{
					UpdateIsUIBSignalHostedSpecified();
					UpdateUIBDigitalTriggerPinForMSDSpecified();
					break;
				}
			}
		}

		protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
		{
			base.OnCopyFrom(src);
			PeakDetectorCapabilityType t = (PeakDetectorCapabilityType)src;
			this.ModuleType = t.ModuleType;
			this.DetectorType = t.DetectorType;
			this.Unit = t.Unit;
			// IsUIB is copied before the UIB-dependent values, and its change notification
			// refreshes both Specified flags.
			this.IsUIB = t.IsUIB;
			this.IsUIBSignalHosted = t.IsUIBSignalHosted;
			this.UIBDigitalTriggerPinForMSD = t.UIBDigitalTriggerPinForMSD;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Ser.PeakDetectorCapabilityType src = (Ser.PeakDetectorCapabilityType)serObj;
			this.ModuleType = BusinessObject.FromSerString(src.ModuleType);
			// MapDetectorType throws for an unknown serializer value before FromSerEnum is
			// reached.
			this.DetectorType = FromSerEnum(MapDetectorType(src.DetectorType));
			this.Unit = FromSerEnum(MapUnit(src.Unit));
			this.IsUIB = FromSerBool(src.IsUIB);
			// These two reads also pass FromSerBool and FromSerInt the serializer's Specified flag
			// and a second value: false here and 12 on the next line.
			this.IsUIBSignalHosted = FromSerBool(src.IsUIBSignalHosted, false, src.IsUIBSignalHostedSpecified);
			this.UIBDigitalTriggerPinForMSD = FromSerInt(src.UIBDigitalTriggerPinForMSD, 12, src.UIBDigitalTriggerPinForMSDSpecified);
		}

	}
}
