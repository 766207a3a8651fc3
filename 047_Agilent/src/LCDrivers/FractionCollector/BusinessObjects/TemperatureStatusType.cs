using System;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using ResFractionCollector = Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources.FractionCollectorResources;
using ResCommon = Agilent.LCDrivers.FractionCollector.Resources.CommonResources;
using Ser = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// The Status Business Object class for the Fraction Collector.
	/// </summary>
	/// 
	public sealed class TemperatureStatusType : StatusPart, ITemperatureStatus
	{
		#region member fields for properties
		private double m_actualTemperatureField;

		private TemperatureControlModeStatusEnum m_temperatureControlModeField;

		private double m_setTemperatureField;

		private string m_actualTemperature_UnitField;

		private string m_actualTemperature_FormatStringField;

		private string m_actualTemperature_InputMaskField;

		private string m_setTemperature_UnitField;

		private string m_setTemperature_FormatStringField;

		private string m_setTemperature_InputMaskField;

	    #endregion

		#region enum mapping
		/// <summary>
		/// Maps each enum member by name rather than by numeric value, so the serializer enum and
		/// the business enum can be numbered differently. Any value other than the two listed
		/// throws.
		/// </summary>
		private static TemperatureControlModeStatusEnum MapTemperatureControlMode(Ser.TemperatureControlModeStatusEnum src)
		{
			switch (src)
			{
				case Ser.TemperatureControlModeStatusEnum.NotControlled:
					return TemperatureControlModeStatusEnum.NotControlled;
				case Ser.TemperatureControlModeStatusEnum.TemperatureSet:
					return TemperatureControlModeStatusEnum.TemperatureSet;
				default:
					throw new Exception("Invalid TemperatureControlModeStatusEnum");
				}				
		}

		/// <summary>
		/// This is the reverse of the mapping above. A value outside the two known members, such as
		/// one produced by a cast from an int, throws instead of being passed through.
		/// </summary>
		private static Ser.TemperatureControlModeStatusEnum MapTemperatureControlMode(TemperatureControlModeStatusEnum src)
		{
			switch (src)
			{
				case TemperatureControlModeStatusEnum.NotControlled:
					return Ser.TemperatureControlModeStatusEnum.NotControlled;
				case TemperatureControlModeStatusEnum.TemperatureSet:
					return Ser.TemperatureControlModeStatusEnum.TemperatureSet;
				default:
					throw new Exception("Invalid TemperatureControlModeStatusEnum");
			}				
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Creates an instance of the object
		/// </summary>
		/// 
		public TemperatureStatusType(FractionCollectorStatus root)
			: base(root)
		{
		}

		/// <summary>
		/// Deep copy constructor
		/// </summary>
		/// 
		public TemperatureStatusType(FractionCollectorStatus root, TemperatureStatusType defaultData)
			: base(root, defaultData)
		{
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// The actual temperature
		/// Type: double
		/// </summary>
		/// 
		public double ActualTemperature
		{
			get
			{
				return m_actualTemperatureField;
			}
			set
			{
			    // The event fires only on a real change. NaN always counts as a change, because
			    // NaN != NaN.
			    if (m_actualTemperatureField != value)
				{
					m_actualTemperatureField = value;
					OnPropertyChanged("ActualTemperature");
				}
			}
		}
		/// <summary>
		/// String containing the unit name. E.g. should be returned localized in the users language.
		/// </summary>
		/// 
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string ActualTemperature_Unit
		{
			get { return m_actualTemperature_UnitField; }
			set
			{
			    if (m_actualTemperature_UnitField != value)
				{
					m_actualTemperature_UnitField = value;
					OnPropertyChanged("ActualTemperature_Unit");
				}
			}
		}
		/// <summary>
		/// String containing a standard format string.
		/// Examples: F2, D4...
		/// In the UI the value is then converted into a user specific format.
		/// </summary>
		/// 
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string ActualTemperature_FormatString
		{
			get { return m_actualTemperature_FormatStringField; }
			set
			{
			    if (m_actualTemperature_FormatStringField != value)
				{
					m_actualTemperature_FormatStringField = value;
					OnPropertyChanged("ActualTemperature_FormatString");
				}
			}
		}
		/// <summary>
		/// String containing input mask for editing the value in the format required by Infragistics.
		/// </summary>
		/// 
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string ActualTemperature_InputMask
		{
			get { return m_actualTemperature_InputMaskField; }
			set
			{
			    if (m_actualTemperature_InputMaskField != value)
				{
					m_actualTemperature_InputMaskField = value;
					OnPropertyChanged("ActualTemperature_InputMask");
				}
			}
		}
		/// <summary>
		/// An enum indicating current type of temperature control.
		/// </summary>
		/// 
		public TemperatureControlModeStatusEnum TemperatureControlMode
		{
			get
			{
				return m_temperatureControlModeField;
			}
			set
			{
			    if (m_temperatureControlModeField != value)
				{
					m_temperatureControlModeField = value;
					OnPropertyChanged("TemperatureControlMode");
				}
			}
		}
		/// <summary>
		/// Set the controlled temperature.
		/// Type: double [°C]
		/// </summary>
		/// <remarks>Valid for standard temperature control.
		/// </remarks>
		/// 
		public double SetTemperature
		{
			get
			{
				return m_setTemperatureField;
			}
			set
			{
			    if (m_setTemperatureField != value)
				{
					m_setTemperatureField = value;
					OnPropertyChanged("SetTemperature");
				}
			}
		}

		/// <summary>
		/// Is Set Optional needed
		/// </summary>
	    public bool SetTemperatureSpecified
	    {
            get
            {
                // This property is derived, not stored. It is true only in TemperatureSet mode, so
                // changing TemperatureControlMode is the only way to change it.
                return (TemperatureControlMode == TemperatureControlModeStatusEnum.TemperatureSet);
            }
	    }

		/// <summary>
		/// String containing the unit name. E.g. should be returned localized in the users language.
		/// </summary>
		/// 
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string SetTemperature_Unit
		{
			get { return m_setTemperature_UnitField; }
			set
			{
			    if (m_setTemperature_UnitField != value)
				{
					m_setTemperature_UnitField = value;
					OnPropertyChanged("SetTemperature_Unit");
				}
			}
		}
		/// <summary>
		/// String containing a standard format string.
		/// Examples: F2, D4...
		/// In the UI the value is then converted into a user specific format.
		/// </summary>
		/// 
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string SetTemperature_FormatString
		{
			get { return m_setTemperature_FormatStringField; }
			set
			{
			    if (m_setTemperature_FormatStringField != value)
				{
					m_setTemperature_FormatStringField = value;
					OnPropertyChanged("SetTemperature_FormatString");
				}
			}
		}
		/// <summary>
		/// String containing input mask for editing the value in the format required by Infragistics.
		/// </summary>
		/// 
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string SetTemperature_InputMask
		{
			get { return m_setTemperature_InputMaskField; }
			set
			{
			    if (m_setTemperature_InputMaskField != value)
				{
					m_setTemperature_InputMaskField = value;
					OnPropertyChanged("SetTemperature_InputMask");
				}
			}
		}
		#endregion Properties

		#region OnPropertyChanged
		/// <summary>
		/// Called when a property is changed.
		/// </summary>
		/// 
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			// SetTemperatureSpecified has no setter of its own, so listeners learn of its change
			// here. The nested call passes a different name, so it does not recurse further.
			if (propertyName == "TemperatureControlMode")
			{
				OnPropertyChanged("SetTemperatureSpecified");
			}
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Create a instance of the serializer object.
		/// </summary>
		/// 
		protected override object CreateSerializerObject()
		{
			return new Ser.TemperatureStatusType();
		}

		/// <summary>
		/// Copy Properties for the inherited class.
		/// </summary>
		/// 
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws InvalidCastException if src is another StatusPart type.
			TemperatureStatusType theSrc = (TemperatureStatusType)src;
			// Only the value, the mode and the set temperature are copied. The unit, format string
			// and input mask strings are not.
			this.ActualTemperature = theSrc.ActualTemperature;
			this.TemperatureControlMode = theSrc.TemperatureControlMode;
			this.SetTemperature = theSrc.SetTemperature;

		}

		/// <summary>
		/// Copy Properties from the serializer for inherited data.
		/// </summary>
		/// 
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Ser.TemperatureStatusType src = (Ser.TemperatureStatusType)serObj;
			this.ActualTemperature = FromSerDouble(src.ActualTemperature);
			// The mode must be set before SetTemperature is read below. SetTemperatureSpecified,
			// passed at the next step, is computed from the mode just deserialized.
			this.TemperatureControlMode = FromSerEnum<TemperatureControlModeStatusEnum>(MapTemperatureControlMode(src.TemperatureControlMode));
		    // Without infrastructure data, the serialized value, its flag, the Default part's
		    // SetTemperature and this object's specified flag all go to FromSerDouble. The cast of
		    // Default throws if it is not a TemperatureStatusType.
		    if (!((BusinessObject)this).ContainsInfrastructureData)
		    {
		        this.SetTemperature = FromSerDouble(src.SetTemperature, src.SetTemperatureSpecified,
		                                            ((TemperatureStatusType) Default).SetTemperature,
		                                            SetTemperatureSpecified);
		    }
		    else
		    {
		        // With infrastructure data, SetTemperature is overwritten only when the serialized
		        // object marks it specified. Otherwise the current value is kept.
		        if( src.SetTemperatureSpecified)
		        {
		            this.SetTemperature = FromSerDouble(src.SetTemperature, src.SetTemperatureSpecified);
		        }
		    }
			
		}

		/// <summary>
		/// Copy Properties to the serializer for inherited data.
		/// </summary>
		/// 
		protected override void OnCopyToSerializer(Object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Ser.TemperatureStatusType dest = (Ser.TemperatureStatusType)serObj;
			dest.ActualTemperature = this.ActualTemperature;
			dest.TemperatureControlMode = MapTemperatureControlMode(this.TemperatureControlMode);
			// The specified flag is derived from the mode and is not stored, so it is true only in
			// TemperatureSet mode. SetTemperature itself is always written, whatever the flag.
			dest.SetTemperatureSpecified = SetTemperatureSpecified;
			dest.SetTemperature = this.SetTemperature;
		}

		#endregion
	}
	//END OF CLASS
}
//END OF FILE
