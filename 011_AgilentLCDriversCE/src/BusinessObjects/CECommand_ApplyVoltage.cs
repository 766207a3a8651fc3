using Agilent.DriverBase.DriverBaseBO;
using CeSer = Agilent.LCDrivers.CE.Serializer;
using BaseSer = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// interface to CE ApplyVoltage
	/// </summary>
	public sealed class CECommand_ApplyVoltage : CommandBaseType, ICommandApplyVoltage
	{
		private string duration_UnitField;
		private string duration_FormatStringField;
		private string duration_InputMaskField;
		private string voltage_UnitField;
		private string voltage_FormatStringField;
		private string voltage_InputMaskField;
		private string current_UnitField;
		private string current_FormatStringField;
		private string current_InputMaskField;
		private string power_UnitField;
		private string power_FormatStringField;
		private string power_InputMaskField;
		/// <summary>
		/// Defaults that stay in effect until a copy or a serializer load overwrites them. Duration
		/// is 5.0, Voltage 25.0, Current 300.0 and Power 6.0, in whatever units the command uses.
		/// </summary>
		private double durationField = 5.0;
		private double voltageField = 25.0;
		private double currentField = 300.0;
		private double powerField = 6.0;

		/// <summary>
		/// default constructor of a CECommand_ApplyVoltage instance
		/// </summary>
		/// <param name="configuration">reference to configuration subtree</param>
		public CECommand_ApplyVoltage(CEConfig configuration)
		:base(configuration)
		{
		}

		/// <summary>
		/// Gets/sets the duration
		/// </summary>
		public double Duration
		{
			get { return durationField; }
			set
			{
				// The event is raised only when the value actually differs. The comparison is
				// exact, so 5.0 and 5.0000001 count as a change. Because NaN never equals itself,
				// assigning NaN raises the event on every set.
				if (durationField != value)
				{
					durationField = value;
					this.OnPropertyChanged("Duration");
				}
			}
		}

		/// <summary>
		/// Gets/sets the voltage
		/// </summary>
		public double Voltage
		{
			get { return voltageField; }
			set
			{
				if (voltageField != value)
				{
					voltageField = value;
					this.OnPropertyChanged("Voltage");
				}
			}
		}

		/// <summary>
		/// Gets/sets the current
		/// </summary>
		public double Current
		{
			get { return currentField; }
			set
			{
				if (currentField != value)
				{
					currentField = value;
					this.OnPropertyChanged("Current");
				}
			}
		}

		/// <summary>
		/// Gets/sets the power
		/// </summary>
		public double Power
		{
			get { return powerField; }
			set
			{
				if (powerField != value)
				{
					powerField = value;
					this.OnPropertyChanged("Power");
				}
			}
		}

		/// <summary>
		/// unit for Duration field
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Duration_Unit
		{
			get { return this.duration_UnitField; }
			set
			{
				// String comparison here is by value. Changing null to an empty string, or the
				// reverse, counts as a change and raises the event.
				if ((this.duration_UnitField != value))
				{
					this.duration_UnitField = value;
					this.OnPropertyChanged("Duration_Unit");
				}
			}
		}

		/// <summary>
		/// format string for Duration field
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Duration_FormatString
		{
			get { return this.duration_FormatStringField; }
			set
			{
				if ((this.duration_FormatStringField != value))
				{
					this.duration_FormatStringField = value;
					this.OnPropertyChanged("Duration_FormatString");
				}
			}
		}

		/// <summary>
		/// input mask for Duration field
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Duration_InputMask
		{
			get { return this.duration_InputMaskField; }
			set
			{
				if ((this.duration_InputMaskField != value))
				{
					this.duration_InputMaskField = value;
					this.OnPropertyChanged("Duration_InputMask");
				}
			}
		}

		/// <summary>
		/// unit for Voltage field
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Voltage_Unit
		{
			get { return this.voltage_UnitField; }
			set
			{
				if ((this.voltage_UnitField != value))
				{
					this.voltage_UnitField = value;
					this.OnPropertyChanged("Voltage_Unit");
				}
			}
		}

		/// <summary>
		/// format string for Voltage field
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Voltage_FormatString
		{
			get { return this.voltage_FormatStringField; }
			set
			{
				if ((this.voltage_FormatStringField != value))
				{
					this.voltage_FormatStringField = value;
					this.OnPropertyChanged("Voltage_FormatString");
				}
			}
		}

		/// <summary>
		/// input mask for Voltage field
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Voltage_InputMask
		{
			get { return this.voltage_InputMaskField; }
			set
			{
				if ((this.voltage_InputMaskField != value))
				{
					this.voltage_InputMaskField = value;
					this.OnPropertyChanged("Voltage_InputMask");
				}
			}
		}

		/// <summary>
		/// unit for Current field
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Current_Unit
		{
			get { return this.current_UnitField; }
			set
			{
				if ((this.current_UnitField != value))
				{
					this.current_UnitField = value;
					this.OnPropertyChanged("Current_Unit");
				}
			}
		}

		/// <summary>
		/// format string for Current field
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Current_FormatString
		{
			get { return this.current_FormatStringField; }
			set
			{
				if ((this.current_FormatStringField != value))
				{
					this.current_FormatStringField = value;
					this.OnPropertyChanged("Current_FormatString");
				}
			}
		}

		/// <summary>
		/// input mask for Current field
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Current_InputMask
		{
			get { return this.current_InputMaskField; }
			set
			{
				if ((this.current_InputMaskField != value))
				{
					this.current_InputMaskField = value;
					this.OnPropertyChanged("Current_InputMask");
				}
			}
		}

		/// <summary>
		/// unit for Power field
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Power_Unit
		{
			get { return this.power_UnitField; }
			set
			{
				if ((this.power_UnitField != value))
				{
					this.power_UnitField = value;
					this.OnPropertyChanged("Power_Unit");
				}
			}
		}

		/// <summary>
		/// format string for Power field
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Power_FormatString
		{
			get { return this.power_FormatStringField; }
			set
			{
				if ((this.power_FormatStringField != value))
				{
					this.power_FormatStringField = value;
					this.OnPropertyChanged("Power_FormatString");
				}
			}
		}

		/// <summary>
		/// input mask for Power field
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Power_InputMask
		{
			get { return this.power_InputMaskField; }
			set
			{
				if ((this.power_InputMaskField != value))
				{
					this.power_InputMaskField = value;
					this.OnPropertyChanged("Power_InputMask");
				}
			}
		}

		/// <summary>
		/// factory for new serializer objects
		/// oveload in derived classes to create type specific serializer objects
		/// </summary>
		/// <returns></returns>
		protected override object CreateSerializerObject()
		{
			// The type created here must match the casts in OnCopyToSerializer and
			// OnCopyFromSerializer. Otherwise those casts throw InvalidCastException.
			return new CeSer.CECommand_ApplyVoltage();
		}

		/// <summary>
		/// Copies the complete data of the source object
		/// </summary>
		/// <param name="src">source object of type CECommand_ApplyVoltage</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// The base class copies its own data first, so this class only adds its own fields on
			// top.
			base.OnCopyFrom(src);

			// The source must be a CECommand_ApplyVoltage. Any other business object makes this
			// cast throw InvalidCastException.
			CECommand_ApplyVoltage source = (CECommand_ApplyVoltage)src;

			// Copying goes through the property setters, so a change event is raised only for each
			// value that differs from the source.
			Duration = source.Duration;
			Duration_Unit = source.Duration_Unit;
			Duration_FormatString = source.Duration_FormatString;
			Duration_InputMask = source.Duration_InputMask;
			Voltage = source.Voltage;
			Voltage_Unit = source.Voltage_Unit;
			Voltage_FormatString = source.Voltage_FormatString;
			Voltage_InputMask = source.Voltage_InputMask;
			Current = source.Current;
			Current_Unit = source.Current_Unit;
			Current_FormatString = source.Current_FormatString;
			Current_InputMask = source.Current_InputMask;
			Power = source.Power;
			Power_Unit = source.Power_Unit;
			Power_FormatString = source.Power_FormatString;
			Power_InputMask = source.Power_InputMask;
		}

		/// <summary>
		/// Copy settings from spec object
		/// orveload in derives classes to transfer type specific date from the serializer object
		/// don't forget to call the base class before enything else
		/// </summary>
		/// <param name="serObj">reference to serialzer object</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			// The base class loads first, as the contract above requires.
			base.OnCopyFromSerializer(serObj);

			// The serializer object must be the type produced by CreateSerializerObject.
			CeSer.CECommand_ApplyVoltage ser = (CeSer.CECommand_ApplyVoltage)serObj;
			// Only the four numeric values are loaded. The unit, format string and input mask
			// properties keep their current values.
			Duration = BaseSer.BusinessObject.FromSerDouble(ser.Duration);
			Voltage = BaseSer.BusinessObject.FromSerDouble(ser.Voltage);
			Current = BaseSer.BusinessObject.FromSerDouble(ser.Current);
			Power = BaseSer.BusinessObject.FromSerDouble(ser.Power);

		}

		/// <summary>
		/// Copies relevant settings to given serializer object
		/// overwrite in sub-classes to transfer relevant properties to created type-specific serializer objects
		/// don't forget to call the base class first
		/// </summary>
		/// <param name="serObj">reference to serializer object of corresponding type</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			// The base class writes first, as the contract above requires.
			base.OnCopyToSerializer(serObj);

			CeSer.CECommand_ApplyVoltage ser = (CeSer.CECommand_ApplyVoltage)serObj;
			// Only the four numeric values are written. Unit, format string and input mask are not
			// part of the serialized data.
			ser.Duration = Duration;
			ser.Voltage = Voltage;
			ser.Current = Current;
			ser.Power = Power;
		}
	} // class
} // namespace
