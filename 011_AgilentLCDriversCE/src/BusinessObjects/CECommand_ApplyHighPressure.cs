/*
 * Holds the settings of an apply-high-pressure command and moves them between instances and a
 * serializer object of the same name. The settings are duration, voltage, current, power,
 * pressure, where the pressure goes, and how the pressure value is given. Each setter raises a
 * change notification only when the value really changes. The OnPropertyChanged override then also
 * notifies the properties derived from pressure and value mode. Pressure is stored in a standard
 * unit and shown in the unit taken from the configuration. The two enum families are mapped member
 * by member in both directions, and any unlisted value throws.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using System;
	using System.Xml.Serialization;
	using Agilent.LCDrivers.CE.BusinessObjects.Resources;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.CE.Serializer;
	using System.Collections.Generic;
	using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

	public sealed class CECommand_ApplyHighPressure : 
		CommandBaseType, ICommandApplyHighPressure 
	{
		/// <summary>
		/// Returns a new list on each call, so a caller may change it freely. It pairs a resource
		/// display string with each of the three modes, in the order inlet, outlet, both.
		/// </summary>
		public static List<EnumerationValue> GetHighPressureModeEnumStringList()
		{
			List<EnumerationValue> items = new List<EnumerationValue>();
			items.Add(new EnumerationValue(CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToInlet, HighPressureModeEnum.ApplyToInlet));
			items.Add(new EnumerationValue(CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToOutlet, HighPressureModeEnum.ApplyToOutlet));
			items.Add(new EnumerationValue(CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToBoth, HighPressureModeEnum.ApplyToBoth));
			return items;
		}

		/// <summary>
		/// Same pattern as the mode list, with two entries: RawPressure first, then SetValue.
		/// </summary>
		public static List<EnumerationValue> GetHighPressureValueModeEnumStringList()
		{
			List<EnumerationValue> items = new List<EnumerationValue>();
			items.Add(new EnumerationValue(CEMethodResources.Enum_HighPressureValueModeEnum_RawPressure, HighPressureValueModeEnum.RawPressure));
			items.Add(new EnumerationValue(CEMethodResources.Enum_HighPressureValueModeEnum_SetValue, HighPressureValueModeEnum.SetValue));
			return items;
		}

		public CECommand_ApplyHighPressure(CEConfig configuration)
			: base(configuration)
		{
		}

		/// <summary>
		/// Starting values: duration 5, current 300, power 6, and value mode SetValue. Voltage and
		/// pressure start at 0, and highPressureModeField takes the enum's zero value.
		/// </summary>
		private double durationField = 5;
		private double voltageField;
		private double currentField = 300;
		private double powerField = 6;
		private double pressureField;
		private HighPressureModeEnum highPressureModeField;
		private HighPressureValueModeEnum highPressureValueModeField = HighPressureValueModeEnum.SetValue;

		/// <summary>
		/// Converts the serializer's value-mode enum to the business enum. Any value other than the
		/// two named members throws System.Exception, for example an undefined integer cast to the
		/// enum. The four Map methods are overloads, and C# picks one by the argument's enum type.
		/// </summary>
		private static HighPressureValueModeEnum MapHighPressureValueMode(Agilent.LCDrivers.CE.Serializer.CECommand_HighPressureValueModeEnum src)
		{
			switch (src)
			{
				case Agilent.LCDrivers.CE.Serializer.CECommand_HighPressureValueModeEnum.RawPressure: return HighPressureValueModeEnum.RawPressure;
				case Agilent.LCDrivers.CE.Serializer.CECommand_HighPressureValueModeEnum.SetValue: return HighPressureValueModeEnum.SetValue;
				default:
					throw new System.Exception(string.Format("Invalid enum {0}", src.ToString()));
			}
		}
		private static Agilent.LCDrivers.CE.Serializer.CECommand_HighPressureValueModeEnum MapHighPressureValueMode(HighPressureValueModeEnum src)
		{
			switch (src)
			{
				case HighPressureValueModeEnum.RawPressure: return Agilent.LCDrivers.CE.Serializer.CECommand_HighPressureValueModeEnum.RawPressure;
				case HighPressureValueModeEnum.SetValue: return Agilent.LCDrivers.CE.Serializer.CECommand_HighPressureValueModeEnum.SetValue;
				default:
					throw new System.Exception(string.Format("Invalid enum {0}", src.ToString()));
			}

		}
		/// <summary>
		/// Converts the serializer's pressure-mode enum to the business enum. Only ApplyToInlet,
		/// ApplyToOutlet and ApplyToBoth are mapped; anything else throws System.Exception.
		/// </summary>
		private static HighPressureModeEnum MapHighPressureMode(Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum src)
		{
			switch (src)
			{
				case Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum.ApplyToInlet: return HighPressureModeEnum.ApplyToInlet;
				case Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum.ApplyToOutlet: return HighPressureModeEnum.ApplyToOutlet;
				case Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum.ApplyToBoth: return HighPressureModeEnum.ApplyToBoth;
				default:
					throw new System.Exception(string.Format("Invalid enum {0}", src.ToString()));
			}

		}
		private static Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum MapHighPressureMode(HighPressureModeEnum src)
		{
			switch (src)
			{
				case HighPressureModeEnum.ApplyToInlet: return Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum.ApplyToInlet;
				case HighPressureModeEnum.ApplyToOutlet: return Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum.ApplyToOutlet;
				case HighPressureModeEnum.ApplyToBoth: return Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum.ApplyToBoth;
				default:
					throw new System.Exception(string.Format("Invalid enum {0}", src.ToString()));
			}
		}

		/// <summary>
		/// All setters in this class follow one pattern: compare with !=, then store and notify
		/// only on a change. Assigning the same value again raises nothing. For doubles, NaN != NaN
		/// is true, so assigning NaN notifies every time.
		/// </summary>
		public double Duration 
		{
			get { return this.durationField; }
			set
			{
				if (durationField != value)
				{
					durationField = value;
					OnPropertyChanged("Duration");
				}
			}
		}
		public double Voltage
		{
			get { return this.voltageField; }
			set
			{
				if (voltageField != value)
				{
					voltageField = value;
					OnPropertyChanged("Voltage");
				}
			}
		}
		public double Current 
		{
			get { return this.currentField; }
			set
			{
				if (currentField != value)
				{
					currentField = value;
					OnPropertyChanged("Current");
				}
			}
		}
		public double Power 
		{
			get { return this.powerField; }
			set
			{
				if (powerField != value)
				{
					powerField = value;
					OnPropertyChanged("Power");
				}
			}
		}
		
		public double Pressure
		{
			get { return this.pressureField; }
			set
			{
				if (pressureField != value)
				{
					pressureField = value;
					OnPropertyChanged("Pressure");
				}
			}
		}
		/// <summary>
		/// Has no setter and is derived entirely from HighPressureValueMode: true for SetValue and
		/// false for RawPressure. OnCopyToSerializer passes it on as the serializer's
		/// PressureSpecified flag. OnCopyFromSerializer reads it after the value mode has been set.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public bool PressureSpecified
		{
			get
			{
				return HighPressureValueMode == HighPressureValueModeEnum.SetValue;
			}
		}
		/// <summary>
		/// The getter converts the stored Pressure from the standard unit to the configured unit.
		/// The setter converts back and assigns Pressure, which raises "Pressure" and then, through
		/// the override, "Pressure_DisplayValue". This property reads Configuration, while the
		/// unit, format and mask properties below read Root.Configuration.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public double Pressure_DisplayValue
		{
			get
			{
				return ConversionHelper.PressureStandardToConfiguredUnit(this, "Pressure", this.Pressure, (CEConfig)Configuration);

			}
			set
			{
				this.Pressure = ConversionHelper.PressureConfiguredUnitToStandard(this, "Pressure", value, (CEConfig)Configuration);

			}
		}

		public HighPressureModeEnum HighPressureMode
		{
			get { return this.highPressureModeField; }
			set
			{
				if (highPressureModeField != value)
				{
					highPressureModeField = value;
					OnPropertyChanged("HighPressureMode");
				}
			}
		}
		public HighPressureValueModeEnum HighPressureValueMode
		{
			get { return this.highPressureValueModeField; }
			set
			{
				if (highPressureValueModeField != value)
				{
					highPressureValueModeField = value;
					OnPropertyChanged("HighPressureValueMode");
				}
			}
		}
		
		private string duration_UnitField;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Duration_Unit
		{
			get { return this.duration_UnitField; }
			set
			{
				if (duration_UnitField != value)
				{
					duration_UnitField = value;
					OnPropertyChanged("Duration_Unit");
				}
			}
		}
		private string duration_FormatStringField;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Duration_FormatString
		{
			get { return this.duration_FormatStringField; }
			set
			{
				if (duration_FormatStringField != value)
				{
					duration_FormatStringField = value;
					OnPropertyChanged("Duration_FormatString");
				}
			}
		}
		private string duration_InputMaskField;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Duration_InputMask
		{
			get { return this.duration_InputMaskField; }
			set
			{
				if (duration_InputMaskField != value)
				{
					duration_InputMaskField = value;
					OnPropertyChanged("Duration_InputMask");
				}
			}
		}
		
		private string voltage_UnitField;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Voltage_Unit
		{
			get { return this.voltage_UnitField; }
			set
			{
				if (voltage_UnitField != value)
				{
					voltage_UnitField = value;
					OnPropertyChanged("Voltage_Unit");
				}
			}
		}
		private string voltage_FormatStringField;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Voltage_FormatString
		{
			get { return this.voltage_FormatStringField; }
			set
			{
				if (voltage_FormatStringField != value)
				{
					voltage_FormatStringField = value;
					OnPropertyChanged("Voltage_FormatString");
				}
			}
		}
		private string voltage_InputMaskField;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Voltage_InputMask
		{
			get { return this.voltage_InputMaskField; }
			set
			{
				if (voltage_InputMaskField != value)
				{
					voltage_InputMaskField = value;
					OnPropertyChanged("Voltage_InputMask");
				}
			}
		}
		
		private string current_UnitField;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Current_Unit
		{
			get { return this.current_UnitField; }
			set
			{
				if (current_UnitField != value)
				{
					current_UnitField = value;
					OnPropertyChanged("Current_Unit");
				}
			}
		}
		private string current_FormatStringField;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Current_FormatString
		{
			get { return this.current_FormatStringField; }
			set
			{
				if (current_FormatStringField != value)
				{
					current_FormatStringField = value;
					OnPropertyChanged("Current_FormatString");
				}
			}
		}
		private string current_InputMaskField;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Current_InputMask
		{
			get { return this.current_InputMaskField; }
			set
			{
				if (current_InputMaskField != value)
				{
					current_InputMaskField = value;
					OnPropertyChanged("Current_InputMask");
				}
			}
		}
		
		private string power_UnitField;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Power_Unit
		{
			get { return this.power_UnitField; }
			set
			{
				if (power_UnitField != value)
				{
					power_UnitField = value;
					OnPropertyChanged("Power_Unit");
				}
			}
		}
		private string power_FormatStringField;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Power_FormatString
		{
			get { return this.power_FormatStringField; }
			set
			{
				if (power_FormatStringField != value)
				{
					power_FormatStringField = value;
					OnPropertyChanged("Power_FormatString");
				}
			}
		}
		private string power_InputMaskField;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Power_InputMask
		{
			get { return this.power_InputMaskField; }
			set
			{
				if (power_InputMaskField != value)
				{
					power_InputMaskField = value;
					OnPropertyChanged("Power_InputMask");
				}
			}
		}
		
		
		/// <summary>
		/// The pressure unit, format string and input mask are computed from the configuration on
		/// every get. Their setters are empty, so assignments such as those in OnCopyFrom are
		/// discarded and raise no notification.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Pressure_Unit
		{
			get
			{
				return ConversionHelper.GetConfiguredPressureUnit(this, "Pressure", (CEConfig)Root.Configuration);
			}
			set
			{
			}
		}
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Pressure_FormatString
		{
			get
			{
				return ConversionHelper.GetConfiguredPressureUnitFormat(this, "Pressure", (CEConfig)Root.Configuration);
			}
			set
			{
			}
		}
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Pressure_InputMask
		{
			get
			{
				return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "Pressure", (CEConfig)Root.Configuration);
			}
			set
			{
			}
		}
		/// <summary>
		/// The base notification is raised first, then derived ones. A "Pressure" change also
		/// notifies Pressure_DisplayValue, and a "HighPressureValueMode" change also notifies
		/// PressureSpecified. The nested call's name matches neither branch, so the recursion stops
		/// after one level.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == "Pressure")
			{
				OnPropertyChanged("Pressure_DisplayValue");
			}
			else if (propertyName == "HighPressureValueMode")
			{
				OnPropertyChanged("PressureSpecified");
			}
		}

		
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.CE.Serializer.CECommand_ApplyHighPressure();
		}

		/// <summary>
		/// The cast throws InvalidCastException if src is not of this type. HighPressureValueMode
		/// is copied before Pressure, so a listener reacting to Pressure already sees the new mode.
		/// The three Pressure_* copies land in empty setters, so this object keeps the values
		/// computed from its own configuration.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			CECommand_ApplyHighPressure xsrc = (CECommand_ApplyHighPressure)src;
			this.Duration = xsrc.Duration;
			this.HighPressureMode = ((Agilent.LCDrivers.CE.BusinessObjects.CECommand_ApplyHighPressure)src).HighPressureMode;
			this.HighPressureValueMode = ((Agilent.LCDrivers.CE.BusinessObjects.CECommand_ApplyHighPressure)src).HighPressureValueMode;
			this.Pressure = xsrc.Pressure;
			this.Voltage = xsrc.Voltage;
			this.Current = xsrc.Current;
			this.Power = xsrc.Power;
			this.Duration_FormatString = xsrc.Duration_FormatString;
			this.Duration_InputMask = xsrc.Duration_InputMask;
			this.Duration_Unit = xsrc.Duration_Unit;
			this.Pressure_FormatString = xsrc.Pressure_FormatString;
			this.Pressure_InputMask = xsrc.Pressure_InputMask;
			this.Pressure_Unit = xsrc.Pressure_Unit;
			this.Voltage_FormatString = xsrc.Voltage_FormatString;
			this.Voltage_InputMask = xsrc.Voltage_InputMask;
			this.Voltage_Unit = xsrc.Voltage_Unit;
			this.Current_FormatString = xsrc.Current_FormatString;
			this.Current_InputMask = xsrc.Current_InputMask;
			this.Current_Unit = xsrc.Current_Unit;
			this.Power_FormatString = xsrc.Power_FormatString;
			this.Power_InputMask = xsrc.Power_InputMask;
			this.Power_Unit = xsrc.Power_Unit;

		}

		/// <summary>
		/// The order matters here. Both enums are mapped first, so HighPressureValueMode is set
		/// before the Pressure line reads this.PressureSpecified. An out-of-range serializer enum
		/// throws before any double is copied. Unit, format and mask strings are not read from the
		/// serializer object.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.CECommand_ApplyHighPressure xserObj = (Serializer.CECommand_ApplyHighPressure)serObj;
			this.HighPressureMode = FromSerEnum<Agilent.LCDrivers.CE.BusinessObjects.HighPressureModeEnum>(MapHighPressureMode(xserObj.HighPressureMode));
			this.HighPressureValueMode = FromSerEnum<Agilent.LCDrivers.CE.BusinessObjects.HighPressureValueModeEnum>(MapHighPressureValueMode(xserObj.HighPressureValueMode));
			this.Duration = FromSerDouble(xserObj.Duration);
			this.Pressure = FromSerDouble(xserObj.Pressure, xserObj.PressureSpecified, 0, this.PressureSpecified);
			this.Voltage = FromSerDouble(xserObj.Voltage);
			this.Current = FromSerDouble(xserObj.Current);
			this.Power = FromSerDouble(xserObj.Power);
		}

		/// <summary>
		/// Pressure is written in both value modes, together with the PressureSpecified flag
		/// derived from the mode; in RawPressure mode the flag is false. The enum mappings throw on
		/// values they do not list. Unit, format and mask strings are not written.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.CECommand_ApplyHighPressure xserObj = (Serializer.CECommand_ApplyHighPressure)serObj;
			xserObj.HighPressureMode = MapHighPressureMode(this.HighPressureMode);
			xserObj.HighPressureValueMode = MapHighPressureValueMode(this.HighPressureValueMode);
			xserObj.Duration = this.Duration;
			xserObj.Pressure = this.Pressure;
			xserObj.PressureSpecified = this.PressureSpecified;
			xserObj.Voltage = this.Voltage;
			xserObj.Current = this.Current;
			xserObj.Power = this.Power;
		}
	}
}
