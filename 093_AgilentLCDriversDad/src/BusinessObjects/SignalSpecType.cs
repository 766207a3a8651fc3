/*
 * Holds one detector signal's settings as a method part with change notifications: an on/off
 * switch, an ID from SigA to SigH, wavelength and bandwidth, and an optional reference wavelength
 * and bandwidth. It converts these to and from Serializer.SignalSpecType. The read-only Specified
 * flags are derived, not stored. Wavelength, bandwidth and the reference switch count as specified
 * whenever UseSignal is true, and the reference values only when UseSignal and UseReference are
 * both true. The OnPropertyChanged override keeps listeners of those flags in step. Both
 * serializer conversions use the flags to decide which values are marked specified or taken from
 * FullDefault. Display unit, format and input-mask strings travel only through OnCopyFrom.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
	/// <summary>
	/// Defines the signal type.
	/// </summary>
	public sealed class SignalSpecType : MethodPart, ISignalSpec, IMethodPart
	{
		/// <summary>
		/// Backing fields. Every setter compares against its field and raises OnPropertyChanged
		/// only on a real change.
		/// </summary>
		private bool m_useSignal;
		private SignalIDEnum m_id;
		private double m_wavelength;
		private double m_bandwidth;
		private bool m_useReference;
		private double m_refWavelength;
		private double m_refBandwidth;
		private string m_wavelengthUnit;
		private string m_wavelengthFormatString;
		private string m_wavelengthInputMask;
		private string m_bandwidthUnit;
		private string m_bandwidthFormatString;
		private string m_bandwidthInputMask;
		private string m_refWavelengthUnit;
		private string m_refWavelengthFormatString;
		private string m_refWavelengthInputMask;
		private string m_refBandwidthUnit;
		private string m_refBandwidthFormatString;
		private string m_refBandwidthInputMask;

		/// <summary>
		/// Signal-on or signal-off.
		/// </summary>
		public bool UseSignal
		{
			get { return m_useSignal; }
			set
			{
				if (m_useSignal != value)
				{
					m_useSignal = value;
					OnPropertyChanged("UseSignal");
				}
			}
		}

		/// <summary>
		/// Signal identifier; MapSignalID accepts only SigA through SigH in either direction.
		/// </summary>
		public SignalIDEnum ID
		{
			get { return m_id; }
			set
			{
				if (m_id != value)
				{
					m_id = value;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Wavelength in nm.
		/// </summary>
		public double Wavelength
		{
			get { return m_wavelength; }
			set
			{
				if (m_wavelength != value)
				{
					m_wavelength = value;
					OnPropertyChanged("Wavelength");
				}
			}
		}

		/// <summary>
		/// True if the element 'Wavelength' is explicitly to be used.
		/// </summary>
		public bool WavelengthSpecified
		{
			// Derived only from UseSignal, so it has no field or setter. Change notifications for
			// it come from the OnPropertyChanged override.
			get { return UseSignal; }
		}

		/// <summary>
		/// Bandwidth in nm.
		/// </summary>
		public double Bandwidth
		{
			get { return m_bandwidth; }
			set
			{
				if (m_bandwidth != value)
				{
					m_bandwidth = value;
					OnPropertyChanged("Bandwidth");
				}
			}
		}

		/// <summary>
		/// True if the element 'Bandwidth' is explicitly to be used.
		/// </summary>
		public bool BandwidthSpecified
		{
			get { return UseSignal; }
		}

		/// <summary>
		/// Reference-on or reference-off.
		/// </summary>
		public bool UseReference
		{
			get { return m_useReference; }
			set
			{
				if (m_useReference != value)
				{
					m_useReference = value;
					OnPropertyChanged("UseReference");
				}
			}
		}

		/// <summary>
		/// True if the element 'UseReference' is explicitly to be used.
		/// </summary>
		public bool UseReferenceSpecified
		{
			get { return UseSignal; }
		}

		/// <summary>
		/// Reference wavelength in nm.
		/// </summary>
		public double RefWavelength
		{
			get { return m_refWavelength; }
			set
			{
				if (m_refWavelength != value)
				{
					m_refWavelength = value;
					OnPropertyChanged("RefWavelength");
				}
			}
		}

		/// <summary>
		/// True if the element 'RefWavelength' is explicitly to be used.
		/// </summary>
		public bool RefWavelengthSpecified
		{
			// Needs both switches. For example, UseSignal true with UseReference false gives false
			// here, while UseReferenceSpecified stays true.
			get { return (UseSignal && UseReference); }
		}

		/// <summary>
		/// Reference bandwidth in nm.
		/// </summary>
		public double RefBandwidth
		{
			get { return m_refBandwidth; }
			set
			{
				if (m_refBandwidth != value)
				{
					m_refBandwidth = value;
					OnPropertyChanged("RefBandwidth");
				}
			}
		}

		/// <summary>
		/// True if the element 'RefBandwidth' is explicitly to be used.
		/// </summary>
		public bool RefBandwidthSpecified
		{
			get { return (UseSignal && UseReference); }
		}

		#region Properties

		/// <summary>
		/// The twelve string properties below have private setters and in this class are assigned
		/// only by OnCopyFrom. Neither serializer conversion touches them.
		/// </summary>
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string Wavelength_Unit
		{
			get { return m_wavelengthUnit; }
			private set
			{
				if (m_wavelengthUnit != value)
				{
					m_wavelengthUnit = value;
					OnPropertyChanged("Wavelength_Unit");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string Wavelength_FormatString
		{
			get { return m_wavelengthFormatString; }
			private set
			{
				if (m_wavelengthFormatString != value)
				{
					m_wavelengthFormatString = value;
					OnPropertyChanged("Wavelength_FormatString");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string Wavelength_InputMask
		{
			get { return m_wavelengthInputMask; }
			private set
			{
				if (m_wavelengthInputMask != value)
				{
					m_wavelengthInputMask = value;
					OnPropertyChanged("Wavelength_InputMask");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string Bandwidth_Unit
		{
			get { return m_bandwidthUnit; }
			private set
			{
				if (m_bandwidthUnit != value)
				{
					m_bandwidthUnit = value;
					OnPropertyChanged("Bandwidth_Unit");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string Bandwidth_FormatString
		{
			get { return m_bandwidthFormatString; }
			private set
			{
				if (m_bandwidthFormatString != value)
				{
					m_bandwidthFormatString = value;
					OnPropertyChanged("Bandwidth_FormatString");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string Bandwidth_InputMask
		{
			get { return m_bandwidthInputMask; }
			private set
			{
				if (m_bandwidthInputMask != value)
				{
					m_bandwidthInputMask = value;
					OnPropertyChanged("Bandwidth_InputMask");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string RefWavelength_Unit
		{
			get { return m_refWavelengthUnit; }
			private set
			{
				if (m_refWavelengthUnit != value)
				{
					m_refWavelengthUnit = value;
					OnPropertyChanged("RefWavelength_Unit");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string RefWavelength_FormatString
		{
			get { return m_refWavelengthFormatString; }
			private set
			{
				if (m_refWavelengthFormatString != value)
				{
					m_refWavelengthFormatString = value;
					OnPropertyChanged("RefWavelength_FormatString");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string RefWavelength_InputMask
		{
			get { return m_refWavelengthInputMask; }
			private set
			{
				if (m_refWavelengthInputMask != value)
				{
					m_refWavelengthInputMask = value;
					OnPropertyChanged("RefWavelength_InputMask");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string RefBandwidth_Unit
		{
			get { return m_refBandwidthUnit; }
			private set
			{
				if (m_refBandwidthUnit != value)
				{
					m_refBandwidthUnit = value;
					OnPropertyChanged("RefBandwidth_Unit");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string RefBandwidth_FormatString
		{
			get { return m_refBandwidthFormatString; }
			private set
			{
				if (m_refBandwidthFormatString != value)
				{
					m_refBandwidthFormatString = value;
					OnPropertyChanged("RefBandwidth_FormatString");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string RefBandwidth_InputMask
		{
			get { return m_refBandwidthInputMask; }
			private set
			{
				if (m_refBandwidthInputMask != value)
				{
					m_refBandwidthInputMask = value;
					OnPropertyChanged("RefBandwidth_InputMask");
				}
			}
		}

		#endregion Properties

		#region Converter to / from serializable datatypes

		/// <summary>
		/// Maps the eight serializer signal IDs one-to-one. Any other value, such as an
		/// out-of-range integer cast to the enum, throws rather than falling back to a default.
		/// </summary>
		private static SignalIDEnum MapSignalID(Serializer.SignalIDEnum src)
		{
			switch (src)
			{
				case Serializer.SignalIDEnum.SigA:
					return SignalIDEnum.SigA;
				case Serializer.SignalIDEnum.SigB:
					return SignalIDEnum.SigB;
				case Serializer.SignalIDEnum.SigC:
					return SignalIDEnum.SigC;
				case Serializer.SignalIDEnum.SigD:
					return SignalIDEnum.SigD;
				case Serializer.SignalIDEnum.SigE:
					return SignalIDEnum.SigE;
				case Serializer.SignalIDEnum.SigF:
					return SignalIDEnum.SigF;
				case Serializer.SignalIDEnum.SigG:
					return SignalIDEnum.SigG;
				case Serializer.SignalIDEnum.SigH:
					return SignalIDEnum.SigH;
				default:
					throw new Exception("Invalid signal id enum");
			}
		}
		/// <summary>
		/// Reverse mapping chosen by argument type. Both overloads need a new case if a signal ID
		/// is added.
		/// </summary>
		private static Serializer.SignalIDEnum MapSignalID(SignalIDEnum src)
		{
			switch (src)
			{
				case SignalIDEnum.SigA:
					return Serializer.SignalIDEnum.SigA;
				case SignalIDEnum.SigB:
					return Serializer.SignalIDEnum.SigB;
				case SignalIDEnum.SigC:
					return Serializer.SignalIDEnum.SigC;
				case SignalIDEnum.SigD:
					return Serializer.SignalIDEnum.SigD;
				case SignalIDEnum.SigE:
					return Serializer.SignalIDEnum.SigE;
				case SignalIDEnum.SigF:
					return Serializer.SignalIDEnum.SigF;
				case SignalIDEnum.SigG:
					return Serializer.SignalIDEnum.SigG;
				case SignalIDEnum.SigH:
					return Serializer.SignalIDEnum.SigH;
				default:
					throw new Exception("Invalid signal id enum");
			}
		}

		#endregion Converter to / from serializable datatypes

		/// <summary>
		/// Creates an instance of the class initializing with the data for the .NET data type.
		/// </summary>
		public SignalSpecType(DadMethod root, DataType type)
			: base(root, type)
		{
		}

		/// <summary>
		/// Creates an instance of the class initializing with default data.
		/// </summary>
		public SignalSpecType(DadMethod root, SignalSpecType lower, SignalSpecType upper, SignalSpecType fullDefault, SignalSpecType defaultData)
			: base(root, lower, upper, fullDefault, defaultData)
		{
		}

		/// <summary>
		/// These hiding properties return the base values cast to the concrete types, giving
		/// callers typed access. A base value of another type would throw InvalidCastException on
		/// read.
		/// </summary>
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public new DadMethod Root
		{
			get { return (DadMethod)base.Root; }
		}
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public new SignalSpecType LowerLimit
		{
			get { return (SignalSpecType)base.LowerLimit; }
		}
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public new SignalSpecType UpperLimit
		{
			get { return (SignalSpecType)base.UpperLimit; }
		}
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public new SignalSpecType FullDefault
		{
			get { return (SignalSpecType)base.FullDefault; }
		}
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public new SignalSpecType Default
		{
			get { return (SignalSpecType)base.Default; }
		}

		/// <summary>
		/// The base notification goes out first, then the dependent flags are announced. The nested
		/// calls re-enter this override, but their names match neither test, so recursion stops
		/// after one level.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

            // UseSignal feeds all five derived flags; UseReference, below, feeds only the two
            // reference flags.
            if (propertyName == "UseSignal")
			{
                OnPropertyChanged("WavelengthSpecified");
				OnPropertyChanged("BandwidthSpecified");
				OnPropertyChanged("UseReferenceSpecified");
				OnPropertyChanged("RefWavelengthSpecified");
				OnPropertyChanged("RefBandwidthSpecified");
			}
			if (propertyName == "UseReference")
			{
				OnPropertyChanged("RefWavelengthSpecified");
				OnPropertyChanged("RefBandwidthSpecified");
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.SignalSpecType();
		}
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// Throws InvalidCastException for another business-object type. UseSignal and
			// UseReference are copied before the values whose flags depend on them, and each
			// switch setter triggers its own dependent notifications.
			SignalSpecType data = (SignalSpecType)src;
			UseSignal = data.UseSignal;
			ID = data.ID;
			Wavelength = data.Wavelength;
			Bandwidth = data.Bandwidth;
			UseReference = data.UseReference;
			RefWavelength = data.RefWavelength;
			RefBandwidth = data.RefBandwidth;
			Wavelength_Unit = data.Wavelength_Unit;
			Wavelength_FormatString = data.Wavelength_FormatString;
			Wavelength_InputMask = data.Wavelength_InputMask;
			Bandwidth_Unit = data.Bandwidth_Unit;
			Bandwidth_FormatString = data.Bandwidth_FormatString;
			Bandwidth_InputMask = data.Bandwidth_InputMask;
			RefWavelength_Unit = data.RefWavelength_Unit;
			RefWavelength_FormatString = data.RefWavelength_FormatString;
			RefWavelength_InputMask = data.RefWavelength_InputMask;
			RefBandwidth_Unit = data.RefBandwidth_Unit;
			RefBandwidth_FormatString = data.RefBandwidth_FormatString;
			RefBandwidth_InputMask = data.RefBandwidth_InputMask;
		}
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// Throws InvalidCastException if serObj is not the serializer SignalSpecType, the type
			// CreateSerializerObject returns.
			Serializer.SignalSpecType data = (Serializer.SignalSpecType)serObj;
			// Set first because the Specified properties passed in the else branch are computed
			// from UseSignal at call time.
			UseSignal = FromSerBool(data.UseSignal);
			ID = FromSerEnum<SignalIDEnum>(MapSignalID(data.ID));
			// ContainsInfrastructureData, a base member, picks the branch. The first branch uses
			// only each serialized value and its specified flag. The second also passes the
			// FullDefault value and this object's own Specified flag.
			if (ContainsInfrastructureData)
			{
				Wavelength = FromSerDouble(data.Wavelength, data.WavelengthSpecified);
				Bandwidth = FromSerDouble(data.Bandwidth, data.BandwidthSpecified);
				UseReference = FromSerBool(data.UseReference);
				RefWavelength = FromSerDouble(data.RefWavelength, data.RefWavelengthSpecified);
				RefBandwidth = FromSerDouble(data.RefBandwidth, data.RefBandwidthSpecified);
			}
			else
			{
				// This branch reads values from FullDefault, so it relies on a FullDefault
				// instance being set.
				Wavelength = FromSerDouble(data.Wavelength, data.WavelengthSpecified, FullDefault.Wavelength, WavelengthSpecified);
				Bandwidth = FromSerDouble(data.Bandwidth, data.BandwidthSpecified, FullDefault.Bandwidth, BandwidthSpecified);
				// Assigned before the two reference values because RefWavelengthSpecified and
				// RefBandwidthSpecified, passed on the next two lines, read the just-assigned
				// UseReference.
				UseReference = FromSerBool(data.UseReference, FullDefault.UseReference, UseReferenceSpecified);
				RefWavelength = FromSerDouble(data.RefWavelength, data.RefWavelengthSpecified, FullDefault.RefWavelength, RefWavelengthSpecified);
				RefBandwidth = FromSerDouble(data.RefBandwidth, data.RefBandwidthSpecified, FullDefault.RefBandwidth, RefBandwidthSpecified);
			}
		}
		/// <summary>
		/// MapSignalID runs early, so an ID outside SigA to SigH throws after UseSignal is written
		/// but before any value or flag is written.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.SignalSpecType data = (Serializer.SignalSpecType)serObj;
			data.UseSignal = UseSignal;
			data.ID = MapSignalID(ID);
			// Each flag is written just before its value, and the values are written even when the
			// flag is false. For example, with UseSignal false the Wavelength is still copied, but
			// WavelengthSpecified goes out false.
			data.WavelengthSpecified = WavelengthSpecified;
			data.Wavelength = Wavelength;
			data.BandwidthSpecified = BandwidthSpecified;
			data.Bandwidth = Bandwidth;
			// With the signal off, the reference switch is forced to false on output. UseSignal
			// false with UseReference true writes false, while the business object keeps true.
			data.UseReference = UseReferenceSpecified ? UseReference : false;
			data.RefWavelengthSpecified = RefWavelengthSpecified;
			data.RefWavelength = RefWavelength;
			data.RefBandwidthSpecified = RefBandwidthSpecified;
			data.RefBandwidth = RefBandwidth;
		}
	}
}
