/*
 * Holds the settings of one high-flush step of a CE method program: duration, voltage, current,
 * power, pressure, the external pressure mode and the inlet and outlet vials. Plain values live in
 * backing fields whose setters raise change notifications only on a real change, while pressure
 * and its unit, format and mask are delegated to a pressure value helper. The base class drives
 * the life cycle through overrides: configuration changes refresh the cached MS flag, adaptation
 * sets a default current, and copy hooks move data to and from another instance or the generated
 * serializer type. GetParameter turns the current values into a localized, culture-formatted
 * summary string.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// High flush instruction
    /// </summary>
    public sealed partial class ProgramInstructionHighFlushType
        : CEProgramInstructionBaseType, 
          IProgramInstructionHighFlush
    {
        /// <summary>
        /// Upper limit typed as this class (the method migration reads the limit values from it).
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ProgramInstructionHighFlushType UpperLimit { get { return (ProgramInstructionHighFlushType)base.UpperLimit; } }

        /// <summary>
        /// Raw numeric values; their units, format strings and input masks are kept in the string
        /// fields below, and GetParameter combines the two.
        /// </summary>
        private double m_duration;
        private double m_voltage;
        private double m_current;
        private double m_power;
        /// <summary>
        /// Owns the pressure value together with its unit, format and mask, so the Pressure*
        /// properties read and write through it rather than through fields of this class.
        /// </summary>
        private PressureValueHelperBar m_pressureValueHelper;

        /// <summary>
        /// Readonly, so the vials are created once in the constructors, and copy operations fill
        /// them in place through CopyFrom or FromSerObject.
        /// </summary>
        private readonly VialType m_inletVial;
        private readonly VialType m_outletVial;
        private ExternalPressureModeEnum m_externalPressureMode;
        private HighPressureValueModeEnum m_highPressureValueMode;

        private String m_durationUnit;
        private String m_durationFormatString;
        private String m_durationInputMask;

        private String m_voltageUnit;
        private String m_voltageFormatString;
        private String m_voltageInputMask;

        private String m_currentUnit;
        private String m_currentFormatString;
        private String m_currentInputMask;

        private String m_powerUnit;
        private String m_powerFormatString;
        private String m_powerInputMask;

        /// <summary>
        /// Cached configuration flag read by AdaptLimitsAndDefault; it is refreshed from
        /// Root.Configuration in UpdateConfigBackingFields, not on every read.
        /// </summary>
        private bool m_isMSInstalled;

        #region Constructor

        /// <summary>
        /// Builds a plain instance of the given data type; both vials get the same root and data
        /// type as this instruction.
        /// </summary>
        public ProgramInstructionHighFlushType(CEMethod root,
                                               CEProgramType program,
                                               MethodPart.DataType type)
            : base(root, program, type)
        {
            m_inletVial = new VialType(root, type);
            m_outletVial = new VialType(root, type);

            // Registers the vials with the base as nested objects of this instruction; this must
            // follow their creation and precede Init.
            RegisterNestedObject(m_inletVial);
            RegisterNestedObject(m_outletVial);

            this.Init();
        }

        /// <summary>
        /// Builds an instance from four reference instances; each vial is built from the matching
        /// vial of each of them, so all four must be non-null or reading their InletVial throws.
        /// </summary>
        public ProgramInstructionHighFlushType(CEMethod root,
                                               CEProgramType program,
                                               ProgramInstructionHighFlushType lower,
                                               ProgramInstructionHighFlushType upper,
                                               ProgramInstructionHighFlushType fullDefault,
                                               ProgramInstructionHighFlushType defaultData)
            : base(root, program, lower, upper, fullDefault, defaultData)
        {
            m_inletVial = new VialType(root, lower.InletVial, upper.InletVial, fullDefault.InletVial, defaultData.InletVial);
            m_outletVial = new VialType(root, lower.OutletVial, upper.OutletVial, fullDefault.OutletVial, defaultData.OutletVial);

            RegisterNestedObject(m_inletVial);
            RegisterNestedObject(m_outletVial);

            this.Init();
        }

        #endregion

        #region Configuration dependent fields

        /// <summary>
        /// Copies the MS-installed flag from the root configuration into the cached property so
        /// later reads do not depend on the configuration object.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            IsMSInstalled = Root.Configuration.IsMSInstalled;
        }

        bool IsMSInstalled {
            get { return m_isMSInstalled; }
            set {
                if(value != m_isMSInstalled) { m_isMSInstalled = value; }
            }
        }

        /// <summary>
        /// Calls the base first, then tells the pressure helper about the change, and only then
        /// refreshes the cached MS flag.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            m_pressureValueHelper.NotifyConfigChanged();

            UpdateConfigBackingFields();
        }

        #endregion
        
        #region Adaption to changing instrument configuration

        /// <summary>
        /// After the base adaptation runs, the default current is chosen from the cached MS flag,
        /// so that flag must have been refreshed for the adaptation to see the present
        /// configuration.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            AdaptLimitsAndDefault();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Each value setter below compares before assigning, so assigning an equal value raises no
        /// notification; for doubles, NaN never equals itself, so assigning NaN notifies every
        /// time.
        /// </summary>
        public double Duration
        {
            get { return m_duration; }
            set 
            {
                if(m_duration != value)
                { m_duration = value; OnPropertyChanged("Duration"); }
            }
        }

        public double Voltage
        {
            get { return m_voltage; }
            set 
            { 
                if(m_voltage != value)
                { m_voltage = value; OnPropertyChanged("Voltage"); }
            }
        }

        public double Current
        {
            get { return m_current; }
            set 
            {
                if(m_current != value)
                { m_current = value; OnPropertyChanged("Current"); }
            }
        }

        public double Power
        {
            get { return m_power; }
            set 
            {
                if(m_power != value)
                { m_power = value; OnPropertyChanged("Power"); }
            }
        }

        /// <summary>
        /// Reads and writes go straight to the helper; this class raises no OnPropertyChanged for
        /// Pressure itself.
        /// </summary>
        public double Pressure
        {
            get { return m_pressureValueHelper.Value; }
            set { m_pressureValueHelper.Value = value; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool PressureSpecified {
            // Derived from the mode, not stored: true only for SetValue, false for RawPressure.
            // The OnPropertyChanged override raises a notification for it whenever the mode
            // changes.
            get { return (HighPressureValueMode == HighPressureValueModeEnum.SetValue); }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double Pressure_DisplayValue 
        {
            // The display form of the pressure as kept by the helper; GetParameter formats this
            // value, not Pressure.
            get { return m_pressureValueHelper.DisplayValue; }
            set { m_pressureValueHelper.DisplayValue = value; }
        }

        public VialType InletVial
        {
            get { return m_inletVial; }
        }
        /// <summary>
        /// Explicit interface member that exposes the same vial object as IVial.
        /// </summary>
        IVial IProgramInstructionHighFlush.InletVial { get { return InletVial; } }

        public VialType OutletVial
        {
            get { return m_outletVial; }
        }
        IVial IProgramInstructionHighFlush.OutletVial { get { return OutletVial; } }

        public ExternalPressureModeEnum ExternalPressureMode
        {
            get { return m_externalPressureMode; }
            set 
            {
                if(m_externalPressureMode != value)
                { m_externalPressureMode = value; OnPropertyChanged("ExternalPressureMode"); }
            }
        }

        public HighPressureValueModeEnum HighPressureValueMode
        {
            get { return m_highPressureValueMode; }
            set 
            {
                if(m_highPressureValueMode != value)
                { m_highPressureValueMode = value; OnPropertyChanged("HighPressureValueMode"); }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String Duration_Unit
        {
            get { return m_durationUnit; }
            set
            {
                if(m_durationUnit != value)
                {
                    m_durationUnit = value;
                    OnPropertyChanged("Duration_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String Duration_FormatString
        {
            get { return m_durationFormatString; }
            set
            {
                if(m_durationFormatString != value)
                {
                    m_durationFormatString = value;
                    OnPropertyChanged("Duration_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String Duration_InputMask
        {
            get { return m_durationInputMask; }
            set
            {
                if(m_durationInputMask != value)
                {
                    m_durationInputMask = value;
                    OnPropertyChanged("Duration_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Voltage_Unit
        {
            get { return m_voltageUnit; }
            set
            {
                if(m_voltageUnit != value)
                {
                    m_voltageUnit = value;
                    OnPropertyChanged("Voltage_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String Voltage_FormatString
        {
            get { return m_voltageFormatString; }
            set
            {
                if(m_voltageFormatString != value)
                {
                    m_voltageFormatString = value;
                    OnPropertyChanged("Voltage_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Voltage_InputMask
        {
            get { return m_voltageInputMask; }
            set
            {
                if(m_voltageInputMask != value)
                {
                    m_voltageInputMask = value;
                    OnPropertyChanged("Voltage_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Current_Unit
        {
            get { return m_currentUnit; }
            set
            {
                if(m_currentUnit != value)
                {
                    m_currentUnit = value;
                    OnPropertyChanged("Current_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String Current_FormatString
        {
            get { return m_currentFormatString; }
            set
            {
                if(m_currentFormatString != value)
                {
                    m_currentFormatString = value;
                    OnPropertyChanged("Current_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Current_InputMask
        {
            get { return m_currentInputMask; }
            set
            {
                if(m_currentInputMask != value)
                {
                    m_currentInputMask = value;
                    OnPropertyChanged("Current_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String Power_Unit
        {
            get { return m_powerUnit; }
            set
            {
                if(m_powerUnit != value)
                {
                    m_powerUnit = value;
                    OnPropertyChanged("Power_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Power_FormatString
        {
            get { return m_powerFormatString; }
            set
            {
                if(m_powerFormatString != value)
                {
                    m_powerFormatString = value;
                    OnPropertyChanged("Power_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String Power_InputMask
        {
            get { return m_powerInputMask; }
            set
            {
                if(m_powerInputMask != value)
                {
                    m_powerInputMask = value;
                    OnPropertyChanged("Power_InputMask");
                }
            }
        }

        /// <summary>
        /// Unit, format string and mask for pressure are read from the helper; their setters have
        /// empty bodies, so assigning them changes nothing.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Pressure_Unit
        {
            get { return m_pressureValueHelper.Unit; }
            set { /* backing store is in the helper! */ }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String Pressure_FormatString
        {
            get { return m_pressureValueHelper.FormatString; }
            set { /* backing store is in the helper! */ }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String Pressure_InputMask
        {
            get { return m_pressureValueHelper.InputMask; }
            set { /* backing store is in the helper! */ }
        }

        #endregion

        #region Serializer

        protected override object CreateSerializerObject()
        {
            // Supplies the generated serializer type that OnCopyToSerializer and
            // OnCopyFromSerializer cast to.
            return new Serializer.ProgramInstructionHighFlushType();
        }

        /* from Serializer.ExternalPressureModeEnum */
        static ExternalPressureModeEnum MapExtPressureInstrMode(Serializer.ExternalPressureModeEnum src)
        {
            // Maps each serializer enum member to the business enum member of the same name; any
            // other value throws a plain System.Exception with the value in its message.
            switch(src)
            {
                case Serializer.ExternalPressureModeEnum.ApplyToInlet:
                    return ExternalPressureModeEnum.ApplyToInlet;
                case Serializer.ExternalPressureModeEnum.ApplyToOutlet:
                    return ExternalPressureModeEnum.ApplyToOutlet;
                case Serializer.ExternalPressureModeEnum.ApplyToBoth:
                    return ExternalPressureModeEnum.ApplyToBoth;
                default:
                    {
                        throw new System.Exception(String.Format("Invalid enum {0}", src.ToString()));
                    }
            }            
        }

        /* from ExternalPressureModeEnum */
        static Serializer.ExternalPressureModeEnum MapExtPressureInstrMode(ExternalPressureModeEnum src)
        {
            // Reverse of the mapping above for writing; an undefined numeric value of the business
            // enum also reaches the default branch and throws.
            switch(src)
            {
                case ExternalPressureModeEnum.ApplyToInlet:
                    return Serializer.ExternalPressureModeEnum.ApplyToInlet;
                case ExternalPressureModeEnum.ApplyToOutlet:
                    return Serializer.ExternalPressureModeEnum.ApplyToOutlet;
                case ExternalPressureModeEnum.ApplyToBoth:
                    return Serializer.ExternalPressureModeEnum.ApplyToBoth;
                default:
                    {
                        throw new System.Exception(String.Format("Invalid enum {0}", src.ToString()));
                    }
            }
        }

        /// <summary>
        /// Maps the two serializer pressure modes, RawPressure and SetValue, one to one; any other
        /// value throws.
        /// </summary>
        static HighPressureValueModeEnum MapHighPressureValueMode(Serializer.CEMethod_HighPressureValueModeEnum src)
        {
            switch(src)
            {
                case Serializer.CEMethod_HighPressureValueModeEnum.RawPressure:
                    return HighPressureValueModeEnum.RawPressure;
                case Serializer.CEMethod_HighPressureValueModeEnum.SetValue:
                    return HighPressureValueModeEnum.SetValue;
                default:
                    {
                        throw new System.Exception(String.Format("Invalid enum {0}", src.ToString()));
                    }
            }            
        }

        /// <summary>
        /// Reverse mapping used by OnCopyToSerializer, with the same two members and the same throw
        /// for anything else.
        /// </summary>
        static Serializer.CEMethod_HighPressureValueModeEnum MapHighPressureValueMode(HighPressureValueModeEnum src)
        {
            switch(src)
            {
                case HighPressureValueModeEnum.RawPressure:
                    return Serializer.CEMethod_HighPressureValueModeEnum.RawPressure;
                case HighPressureValueModeEnum.SetValue:
                    return Serializer.CEMethod_HighPressureValueModeEnum.SetValue;
                default:
                    {
                        throw new System.Exception(String.Format("Invalid enum {0}", src.ToString()));
                    }
            }
        }

        #endregion

        #region Limits and Default Values

        /// <summary>
        /// Only the Default and FullDefault data instances get a changed value here; the other data
        /// types keep the current they already have.
        /// </summary>
        private void AdaptLimitsAndDefault()
        {
            // This type doesn't have its own limits!!!
            switch(base.TypeOfData)
            {
                case MethodPart.DataType.Default:
                case MethodPart.DataType.FullDefault:
                    {
                        // Example: with the cached MS flag true the default current becomes 50,
                        // otherwise 300.
                        Current = IsMSInstalled ? 50 : 300;
                        break;
                    }
                default: 
                    break;
            }
        }

        #endregion

        #region OnPropertyChanged

        /// <summary>
        /// Runs the base notification first; a change of HighPressureValueMode also raises
        /// PressureSpecified, since that property is derived from the mode. The nested call
        /// re-enters this override with a different name, so the recursion stops there.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if("HighPressureValueMode" == propertyName)
            { 
                OnPropertyChanged("PressureSpecified");
            }
        }

        #endregion

        #region CopyFrom

        /// <summary>
        /// The cast throws if src is not this exact type. Values are assigned through the public
        /// setters, so each real change raises its own notification.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ProgramInstructionHighFlushType srcHF = (ProgramInstructionHighFlushType)src;
            
            Duration = srcHF.Duration;
            ExternalPressureMode = srcHF.ExternalPressureMode;
            // The mode is copied before Pressure, so PressureSpecified already reflects the source
            // while the pressure is being set.
            HighPressureValueMode = srcHF.HighPressureValueMode;
            // The vial fields are readonly, so the source vials' contents are copied into the
            // existing objects instead of replacing them.
            InletVial.CopyFrom(srcHF.InletVial);
            OutletVial.CopyFrom(srcHF.OutletVial);

            Pressure = srcHF.Pressure;
            Voltage = srcHF.Voltage;
            Current = srcHF.Current;
            Power = srcHF.Power;

            Duration_FormatString = srcHF.Duration_FormatString;
            Duration_InputMask = srcHF.Duration_InputMask;
            Duration_Unit = srcHF.Duration_Unit;

            // These three assignments go to setters with empty bodies, so the pressure unit,
            // format and mask stay those of this instance's helper.
            Pressure_FormatString = srcHF.Pressure_FormatString;
            Pressure_InputMask = srcHF.Pressure_InputMask;
            Pressure_Unit = srcHF.Pressure_Unit;

            Voltage_FormatString = srcHF.Voltage_FormatString;
            Voltage_InputMask = srcHF.Voltage_InputMask;
            Voltage_Unit = srcHF.Voltage_Unit;

            Current_FormatString = srcHF.Current_FormatString;
            Current_InputMask = srcHF.Current_InputMask;
            Current_Unit = srcHF.Current_Unit;

            Power_FormatString = srcHF.Power_FormatString;
            Power_InputMask = srcHF.Power_InputMask;
            Power_Unit = srcHF.Power_Unit;
        }

        #endregion

        #region Copy From/To Serializer

        /// <summary>
        /// Reads the serializer object into this instance after the base has read its own part; the
        /// enum mappings throw on values they do not know.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ProgramInstructionHighFlushType ser = (Serializer.ProgramInstructionHighFlushType)serObj;

            Duration = FromSerDouble(ser.Duration);
            ExternalPressureMode = FromSerEnum < ExternalPressureModeEnum > (MapExtPressureInstrMode(ser.ExternalPressureMode));
            // The mode is set before the pressure below, so this.PressureSpecified passed there
            // already reflects the mode read from the serializer.
            HighPressureValueMode = FromSerEnum < HighPressureValueModeEnum > (MapHighPressureValueMode(ser.HighPressureValueMode));
            FromSerObject(InletVial, ser.InletVial);
            FromSerObject(OutletVial, ser.OutletVial);

            // Pressure is read in one of two ways: with infrastructure data only the serialized
            // value and its specified flag are passed; otherwise the full-default instance's
            // pressure and this instance's specified flag are passed as well.
            if(ContainsInfrastructureData)
            {
                Pressure = FromSerDouble(ser.Pressure, ser.PressureSpecified);
            }
            else
            {
                Pressure = FromSerDouble(ser.Pressure, ser.PressureSpecified,
                                         ((ProgramInstructionHighFlushType)this.FullDefault).Pressure,
                                         this.PressureSpecified);
            }

            Voltage = FromSerDouble(ser.Voltage);
            Current = FromSerDouble(ser.Current);
            Power = FromSerDouble(ser.Power);
        }

        /// <summary>
        /// Writes this instance into the serializer object after the base has written its part.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ProgramInstructionHighFlushType ser = (Serializer.ProgramInstructionHighFlushType)serObj;
            
            ser.Duration = Duration;
            ser.ExternalPressureMode = MapExtPressureInstrMode(ExternalPressureMode);
            ser.HighPressureValueMode = MapHighPressureValueMode(HighPressureValueMode);

            ser.InletVial = ToSerObject<Serializer.VialType>(InletVial, true);
            ser.OutletVial = ToSerObject<Serializer.VialType>(OutletVial, true);
            // The pressure is always written; whether it counts is carried separately by
            // PressureSpecified, which is true only in SetValue mode.
            ser.Pressure = Pressure;
            ser.PressureSpecified = this.PressureSpecified;
            ser.Voltage = Voltage;
            ser.Current = Current;
            ser.Power = Power;
        }

        #endregion

        #region GetParameter
        /// <summary>
        /// Builds the localized one-line summary of this step by filling the PI_HighFlush_Parameter
        /// resource with 13 positional values whose order must match its placeholders.
        /// </summary>
        protected override String GetParameter()
        {
            List<Object> parameters = new List<object>();

            // Numbers use the instance's own format strings and the current culture, so the text
            // depends on the user's locale; for example 2.5 with format "F1" reads "2.5" in an
            // English culture and "2,5" in a German one.
            String durationValue =
                Duration.ToString(Duration_FormatString, System.Globalization.CultureInfo.CurrentCulture);
            String pressureValue =
                Pressure_DisplayValue.ToString(Pressure_FormatString, System.Globalization.CultureInfo.CurrentCulture);
            String voltageValue =
                Voltage.ToString(Voltage_FormatString, System.Globalization.CultureInfo.CurrentCulture);
            String currentValue =
                Current.ToString(Current_FormatString, System.Globalization.CultureInfo.CurrentCulture);
            String powerValue =
                Power.ToString(Power_FormatString, System.Globalization.CultureInfo.CurrentCulture);

            // Stays empty for any mode not handled in the switch, so the summary then shows an
            // empty slot in that position.
            String extPmode = String.Empty;
            switch(this.ExternalPressureMode)
            {
                case ExternalPressureModeEnum.ApplyToInlet:
                    {
                        extPmode =
                            Resources.CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToInlet;
                        break;
                    }
                case ExternalPressureModeEnum.ApplyToOutlet:
                    {
                        extPmode =
                            Resources.CEMethodResources.ExternalPressureMode_ToOutlet;
                        break;
                    }
                case ExternalPressureModeEnum.ApplyToBoth:
                    {
                        extPmode =
                            Resources.CEMethodResources.ExternalPressureMode_ToBoth;
                        break;
                    }
            }
                    
            parameters.Add(durationValue);
            parameters.Add(Duration_Unit);
            parameters.Add(extPmode);
            // Vial numbers are shown as names resolved through VialResolver rather than as raw
            // numbers.
            parameters.Add(VialResolver.GetVialName(InletVial.Vialnumber));
            parameters.Add(VialResolver.GetVialName(OutletVial.Vialnumber));

            // Positions 5 and 6 depend on the mode: in SetValue mode they hold the formatted
            // pressure and its unit; in RawPressure mode they hold the raw-pressure label and an
            // empty string, so the later placeholders keep their positions.
            if(PressureSpecified)
            {
                parameters.Add(pressureValue);
                parameters.Add(Pressure_Unit);
            }
            else
            {
                parameters.Add(Resources.CEMethodResources.Enum_HighPressureValueModeEnum_RawPressure);
                parameters.Add(String.Empty);
            }
            parameters.Add(voltageValue);
            parameters.Add(Voltage_Unit);
            parameters.Add(currentValue);
            parameters.Add(Current_Unit);
            parameters.Add(powerValue);
            parameters.Add(Power_Unit);

            // The list is passed as an object array so String.Format fills placeholders {0}
            // through {12} in the order added above.
            return String.Format(Resources.CEMethodResources.PI_HighFlush_Parameter, parameters.ToArray());
        }

        #endregion
    }
}
