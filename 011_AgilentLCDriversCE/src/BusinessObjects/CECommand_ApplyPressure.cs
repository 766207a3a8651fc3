using Agilent.DriverBase.DriverBaseBO;
using CeSer = Agilent.LCDrivers.CE.Serializer;
using BaseSer = Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// business object corresponding to Agilent.LCDrivers.CE/CECommand_ApplyPressure
	/// </summary>
	public sealed class CECommand_ApplyPressure : CommandBaseType, ICommandApplyPressure
	{
		/// <summary>
		/// Pressure has no initializer, so a new command starts at 0.0. Duration starts at 5.0.
		/// </summary>
		private double pressureField;
		private string duration_UnitField;
		private string duration_FormatStringField;
		private string duration_InputMaskField;
		private double durationField = 5.0;

		/// <summary>
		/// default constructor
		/// </summary>
		/// <param name="configuration">reference to configuration part</param>
		public CECommand_ApplyPressure(CEConfig configuration)
		:base(configuration)
		{
		}

		/// <summary>
		/// Gets/sets the duration
		/// default value:5.0
		/// </summary>
		public double Duration
		{
			get { return durationField; }
			set
			{
				if (durationField != value)
				{
					durationField = value;
					this.OnPropertyChanged("Duration");
				}
			}
		}

		/// <summary>
		/// Gets/sets value of pressure in standard unit.
		/// </summary>
		public double Pressure
		{
			// This is the stored value, always in the standard unit. The display value and the
			// serializer are both derived from it.
			get { return pressureField; }
			set
			{
				// The event is raised only on an exact change. Raising "Pressure" also raises
				// "Pressure_DisplayValue" through the OnPropertyChanged override.
				if (pressureField != value)
				{
					pressureField = value;
					this.OnPropertyChanged("Pressure");
				}
			}
		}

		/// <summary>
		/// Gets/sets pressure value in configured unit.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public double Pressure_DisplayValue
		{
			get
			{
				// The value is not stored. It is recomputed from Pressure and the configuration on
				// every read, so a change of configured unit shows up on the next read.
				return ConversionHelper.PressureStandardToConfiguredUnit(this, "Pressure", this.Pressure, (CEConfig)base.Configuration);
			}
			set
			{
				// The value is converted back to the standard unit before it is stored. Both the
				// Pressure and Pressure_DisplayValue change events then fire.
				Pressure = ConversionHelper.PressureConfiguredUnitToStandard(this, "Pressure", value, (CEConfig)base.Configuration);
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
		/// unit for Pressure field
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Pressure_Unit
		{
			get
			{
				// The unit comes from the configuration on every read. The setter below discards
				// the value, so assigning it has no effect.
				return ConversionHelper.GetConfiguredPressureUnit(this, "Pressure", (CEConfig)Root.Configuration);
			}
			set
			{
				// cannot be changed
			}
		}


		/// <summary>
		/// format string for Pressure field
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Pressure_FormatString
		{
			get
			{
				// The format string comes from the configuration on every read. Assignments to it
				// are ignored.
				return ConversionHelper.GetConfiguredPressureUnitFormat(this, "Pressure", (CEConfig)Root.Configuration);
			}
			set
			{
				// cannot be changed
			}
		}


		/// <summary>
		/// input mask for Pressure field
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Pressure_InputMask
		{
			get
			{
				// The input mask comes from the configuration on every read. Assignments to it are
				// ignored.
				return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "Pressure", (CEConfig)Root.Configuration);
			}
			set
			{
				// cannot be changed
			}
		}

		/// <summary>
		/// override to relay changes
		/// </summary>
		/// <param name="propertyName"></param>
		protected override void OnPropertyChanged(string propertyName)
		{
			// Listeners get the original notification before the relayed one.
			base.OnPropertyChanged(propertyName);

			// Anything bound to the display value must refresh whenever the stored pressure
			// changes. The relayed name is not "Pressure", so this does not recurse further.
			if (propertyName == "Pressure")
				OnPropertyChanged("Pressure_DisplayValue");
		}

		/// <summary>
		/// factory for new serializer objects
		/// oveload in derived classes to create type specific serializer objects
		/// </summary>
		/// <returns></returns>
		protected override object CreateSerializerObject()
		{
			return new CeSer.CECommand_ApplyPressure();
		}

		/// <summary>
		/// Copies the complete data of the source object
		/// </summary>
		/// <param name="src">source object of type CECommand_ApplyPressure</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// The base class copies its own data first.
			base.OnCopyFrom(src);

			// get the source
			CECommand_ApplyPressure csrc = (CECommand_ApplyPressure)src;
			
			// The source must be a CECommand_ApplyPressure, or the cast above throws
			// InvalidCastException. Each setter raises a change event only for values that differ.
			Duration = csrc.Duration;
			Duration_Unit = csrc.Duration_Unit;
			Duration_FormatString = csrc.Duration_FormatString;
			Duration_InputMask = csrc.Duration_InputMask;
			// Pressure is copied in the standard unit. The display value in the target then
			// follows from the target's own configuration.
			Pressure = csrc.Pressure;
			// These three setters ignore their value. The target's unit, format and mask always
			// come from its own configuration.
			Pressure_Unit = csrc.Pressure_Unit;
			Pressure_FormatString = csrc.Pressure_FormatString;
			Pressure_InputMask = csrc.Pressure_InputMask;

		} // OnCopyFrom

		/// <summary>
		/// Copy settings from serializer object
		/// orveload in derives classes to transfer type specific date from the serializer object
		/// don't forget to call the base class before enything else
		/// </summary>
		/// <param name="serObj">reference to serializer object</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			// The base class loads first, as the contract above requires.
			base.OnCopyFromSerializer(serObj);

			CeSer.CECommand_ApplyPressure ser = (CeSer.CECommand_ApplyPressure) serObj;
			Duration = BaseSer.BusinessObject.FromSerDouble(ser.Duration);
			// Pressure is loaded in the standard unit, not the configured display unit. The
			// duration strings keep their current values.
			Pressure = BaseSer.BusinessObject.FromSerDouble(ser.Pressure);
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

			CeSer.CECommand_ApplyPressure ser = (CeSer.CECommand_ApplyPressure)serObj;
			ser.Duration = Duration;
			// Pressure is saved in the standard unit, so stored data does not depend on the
			// configured display unit.
			ser.Pressure = Pressure;
		}
	
	} // class

} // namespace
