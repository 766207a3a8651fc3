/*
 * Holds the minimum-stroke setting of the pump method (a switch for automatic stroke calculation,
 * a manual stroke value, and that value's unit, format string and input mask) and converts them to
 * and from the serializer's minimum-stroke object. A derived flag marks the stroke value as
 * meaningful only when automatic calculation is off. A change notification for that flag is
 * chained to the switch's notification. On reading, the switch is set before the value, because
 * the value's fallback handling uses that flag.
 */
using Agilent.DriverBase.DriverBaseBO;
using SerializerType = Agilent.LCDrivers.Pump.Serializer.MinimumStrokeType;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	public sealed class MinimumStrokeType : MethodPart, IMinimumStroke
	{
		#region Constructors

		public MinimumStrokeType(PumpMethod root, MethodPart.DataType type) : base(root, type) { }

		public MinimumStrokeType(
			PumpMethod root, 
			MinimumStrokeType lower, 
			MinimumStrokeType upper, 
			MinimumStrokeType fullDefault, 
			MinimumStrokeType defaultValue) : 
			base(root, lower, upper, fullDefault, defaultValue) { }

		#endregion Constructors

		#region Properties

		public bool AutomaticStrokeCalculation
		{
			get { return m_automaticStrokeCalculation; }
			set
			{
				if (m_automaticStrokeCalculation != value)
				{
					m_automaticStrokeCalculation = value;
					OnPropertyChanged("AutomaticStrokeCalculation");
				}
			}
		}
		private bool m_automaticStrokeCalculation;

		public double StrokeValue
		{
			get { return m_strokeValue; }
			set
			{
				if (m_strokeValue != value)
				{
					m_strokeValue = value;
					OnPropertyChanged("StrokeValue");
				}
			}
		}
		private double m_strokeValue;

		/// <summary>
		/// No setter: true exactly when AutomaticStrokeCalculation is false, so switching to
		/// automatic leaves StrokeValue stored but marks it unspecified.
		/// </summary>
		public bool StrokeValueSpecified
		{
			get { return (!AutomaticStrokeCalculation); }
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string StrokeValue_Unit
		{
			get { return m_strokeValueUnit; }
			set
			{
				if (m_strokeValueUnit != value)
				{
					m_strokeValueUnit = value;
					OnPropertyChanged("StrokeValue_Unit");
				}
			}
		}
		private string m_strokeValueUnit;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string StrokeValue_FormatString
		{
			get { return m_strokeValueFormatString; }
			set
			{
				if (m_strokeValueFormatString != value)
				{
					m_strokeValueFormatString = value;
					OnPropertyChanged("StrokeValue_FormatString");
				}
			}
		}
		private string m_strokeValueFormatString;


		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string StrokeValue_InputMask
		{
			get { return m_strokeValueInputMask; }
			set
			{
				if (m_strokeValueInputMask != value)
				{
					m_strokeValueInputMask = value;
					OnPropertyChanged("StrokeValue_InputMask");
				}
			}
		}
		private string m_strokeValueInputMask;

		#endregion Properties

		#region Base class overrides

		/// <summary>
		/// Raises the derived flag's notification too, since StrokeValueSpecified has no setter
		/// that could raise it; setting the switch to its current value raises neither, because the
		/// setter returns early.
		/// </summary>
		protected override void OnPropertyChanged(
			string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == "AutomaticStrokeCalculation")
			{
				OnPropertyChanged("StrokeValueSpecified");
			}
		}

		#endregion Base class overrides

		#region Data conversion overrides

		protected override object CreateSerializerObject()
		{
			return new SerializerType();
		}

		protected override void OnCopyFrom(
			IBusinessObject src)
		{
			base.OnCopyFrom(src);
			var source = (MinimumStrokeType)src;
			this.AutomaticStrokeCalculation = source.AutomaticStrokeCalculation;
			this.StrokeValue = source.StrokeValue;
			this.StrokeValue_FormatString = source.StrokeValue_FormatString;
			this.StrokeValue_InputMask = source.StrokeValue_InputMask;
			this.StrokeValue_Unit = source.StrokeValue_Unit;
		}

		protected override void OnCopyFromSerializer(
			object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			var src = (SerializerType)serObj;
			// Must come first: the else branch passes StrokeValueSpecified, which reflects this
			// newly read switch, not the previous one.
			this.AutomaticStrokeCalculation = FromSerBool(src.AutomaticStrokeCalculation);
			if (ContainsInfrastructureData)
			{
				this.StrokeValue = FromSerDouble(src.StrokeValue, src.StrokeValueSpecified);
			}
			else
			{
				// Without infrastructure data, the default object's stroke value and the current
				// specified flag are also handed to FromSerDouble; the cast assumes Default is a
				// MinimumStrokeType.
				var defaultBO = (MinimumStrokeType)Default;
				this.StrokeValue = FromSerDouble(src.StrokeValue, src.StrokeValueSpecified, defaultBO.StrokeValue, StrokeValueSpecified);
			}
		}

		protected override void OnCopyToSerializer(
			object serObj)
		{
			base.OnCopyToSerializer(serObj);
			var dest = (SerializerType)serObj;
			dest.AutomaticStrokeCalculation = this.AutomaticStrokeCalculation;
			// For example, with automatic calculation on, the flag is written as false but
			// StrokeValue is still copied into the serializer object.
			dest.StrokeValueSpecified = this.StrokeValueSpecified;
			dest.StrokeValue = this.StrokeValue;
		}

		#endregion Data conversion overrides
	}
}
