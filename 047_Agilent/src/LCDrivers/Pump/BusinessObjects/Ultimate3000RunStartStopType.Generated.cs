/*
 * Holds a pump run start/stop diagnostic record with a pressure and a flow value, plus display
 * helpers for them. Pressure is stored in a standard unit. Its display value, unit, format string
 * and input mask are computed on every read from the root's configuration through
 * ConversionHelper. The flow unit, format and mask are plain stored strings. Copying between
 * instances assigns all eight properties, but the serializer round-trip carries only Pressure and
 * Flow.
 */
using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	public sealed class RunStartStopType : DiagPart, IRunStartStop
	{
		private double pressureField;
		private double flowField;
		private string flow_UnitField;
		private string flow_FormatStringField;
		private string flow_InputMaskField;

		public RunStartStopType(PumpDiag root) : base(root)
		{
		}
		public RunStartStopType(PumpDiag root, RunStartStopType defaultData)
			: base(root, defaultData)
		{
		}
		public double Pressure
		{
			get
			{
				return pressureField;
			}
			set
			{
				// The event fires only on a real change, but because NaN != NaN is true, assigning
				// NaN again still raises a notification each time.
				if (pressureField != value)
				{
					pressureField = value;
					OnPropertyChanged("Pressure");
				}
			}
		}
		public double Flow
		{
			get
			{
				return flowField;
			}
			set
			{
				if (flowField != value)
				{
					flowField = value;
					OnPropertyChanged("Flow");
				}
			}
		}

		//secondary values:
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public double Pressure_DisplayValue
		{
			// Reads convert the standard-unit Pressure into the configured unit. Writes convert
			// back and go through the Pressure setter, so both Pressure and Pressure_DisplayValue
			// notifications fire.
			get { return ConversionHelper.PressureStandardToConfiguredUnit(this.Pressure, Root.Configuration); }
			set { this.Pressure = ConversionHelper.PressureConfiguredUnitToStandard(value, Root.Configuration); }
		}
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Pressure_Unit
		{
			get { return ConversionHelper.GetConfiguredPressureUnit(Root.Configuration); }
			// The setter is empty because the value is always recomputed from the configuration,
			// so any assignment is discarded.
			set { }
		}
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Pressure_FormatString
		{
			get { return ConversionHelper.GetConfiguredPressureUnitFormat(this, "Pressure", Root.Configuration); }
			set { }
		}
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Pressure_InputMask
		{
			get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "Pressure", Root.Configuration); }
			set { }
		}
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Flow_Unit
		{
			get
			{
				return flow_UnitField;
			}
			set
			{
				if (flow_UnitField != value)
				{
					flow_UnitField = value;
					OnPropertyChanged("Flow_Unit");
				}
			}
		}
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Flow_FormatString
		{
			get
			{
				return flow_FormatStringField;
			}
			set
			{
				if (flow_FormatStringField != value)
				{
					flow_FormatStringField = value;
					OnPropertyChanged("Flow_FormatString");
				}
			}
		}
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Flow_InputMask
		{
			get
			{
				return flow_InputMaskField;
			}
			set
			{
				if (flow_InputMaskField != value)
				{
					flow_InputMaskField = value;
					OnPropertyChanged("Flow_InputMask");
				}
			}
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			// Pressure_DisplayValue has no field of its own, so listeners bound to it learn of
			// changes only through this extra notification. Flow gets no such follow-up.
			if (propertyName == "Pressure")
			{
				OnPropertyChanged("Pressure_DisplayValue");
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.RunStartStopType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws InvalidCastException if src is another business object type.
			RunStartStopType s = (RunStartStopType)src;
			this.Pressure = s.Pressure;
			// These three assignments have no effect because their setters are empty. The target's
			// values come from its own Root configuration instead.
			this.Pressure_Unit = s.Pressure_Unit;
			this.Pressure_FormatString = s.Pressure_FormatString;
			this.Pressure_InputMask = s.Pressure_InputMask;
			this.Flow = s.Flow;
			this.Flow_Unit = s.Flow_Unit;
			this.Flow_FormatString = s.Flow_FormatString;
			this.Flow_InputMask = s.Flow_InputMask;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.RunStartStopType s = (Serializer.RunStartStopType)serObj;
			// Only the two measured values are read back. Units, formats and masks are not part of
			// the serializer object here.
			this.Pressure = BusinessObject.FromSerDouble(s.Pressure);
			this.Flow = BusinessObject.FromSerDouble(s.Flow);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.RunStartStopType s = (Serializer.RunStartStopType)serObj;
			s.Pressure = this.Pressure;
			s.Flow = this.Flow;
		}

	}
}
