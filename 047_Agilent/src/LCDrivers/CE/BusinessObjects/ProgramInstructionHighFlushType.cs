/*
 * Holds one high flush step of a CE method program: duration, voltage, current, power and pressure
 * values, an inlet and an outlet vial, the external pressure mode, and whether pressure is a set
 * value or raw pressure, plus unit, format and input-mask strings for display. Each constructor
 * builds and registers the two nested vial objects and then calls Init. Init creates the pressure
 * helper, which owns Pressure and its unit, format and mask, reads the MS-installed flag from the
 * configuration and applies the MS-dependent Current default. Values move to and from another
 * instance and the serializer's ProgramInstructionHighFlushType through the OnCopy overrides, with
 * paired map functions converting the two enum families. GetParameter turns the values into a
 * localized summary from a resource template.
 */
using System;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using sl=Agilent.LCDrivers.CE.Serializer;
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Business object defining a high flush instruction.
    /// </summary>
    public sealed class ProgramInstructionHighFlushType :
        CEProgramInstructionBaseType,
        Agilent.LCDrivers.CE.BusinessObjects.IProgramInstructionHighFlush
    {
        // numeric values
        private double m_duration;
        private double m_voltage;
        private double m_current;
        private double m_power;
        /// <summary>
        /// Backs Pressure, Pressure_DisplayValue and the three Pressure_ metadata properties; it is
        /// created in Init rather than in the field declaration, so it is null until a constructor
        /// reaches Init.
        /// </summary>
        private PressureValueHelperBar m_pressureValueHelper;
        /// <summary>
        /// Created once per constructor and registered as nested objects; OnCopyFrom and
        /// OnCopyFromSerializer fill these existing instances instead of replacing them, which
        /// keeps the registered references valid.
        /// </summary>
        private readonly VialType m_inletVial;
        private readonly VialType m_outletVial;
        private ExternalPressureModeEnum m_externalPressureMode;
        private HighPressureValueModeEnum m_highPressureValueMode;
        // unit information
        private string m_durationUnit;
        /// <summary>
        /// These strings are read by GetParameter as number formats and unit labels; the class only
        /// changes them through their setters and OnCopyFrom.
        /// </summary>
        private string m_durationFormatString;
        private string m_durationInputMask;
        private string m_voltageUnit;
        private string m_voltageFormatString;
        private string m_voltageInputMask;
        private string m_currentUnit;
        private string m_currentFormatString;
        private string m_currentInputMask;
        private string m_powerUnit;
        private string m_powerFormatString;
        private string m_powerInputMask;
        // data from configuration
        private bool m_isMSInstalled;


        #region constructor
        /// <summary>
        /// Order matters: the helper must exist before anything touches Pressure or OnConfigChange
        /// runs, and UpdateConfigBackingFields must set IsMSInstalled before AdaptLimitsAndDefault
        /// reads it to pick the Current default.
        /// </summary>
        private void Init()
        {
            // pressure helper
            m_pressureValueHelper = new global::Agilent.LCDrivers.CE.BusinessObjects.PressureValueHelperBar(Root.Configuration, this, "Pressure");
            // Hands the helper this object's OnPropertyChanged, so the helper has a callback into
            // the same notification path used by the other properties.
            m_pressureValueHelper.Init(OnPropertyChanged);

            // handle config dependencies (sets limits, defaults, adapts units)
            UpdateConfigBackingFields();
            // update limits (adapt limits, set default value)
            AdaptLimitsAndDefault();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="root">Root</param>
        /// <param name="program">Source programm</param>
        public ProgramInstructionHighFlushType(CEMethod root, CEProgramType program, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type) :
            base(root, program, type)
        {
            // setup nested objects
            m_inletVial = new VialType(root, type);
            m_outletVial = new VialType(root, type);
            RegisterNestedObject(m_inletVial);
            RegisterNestedObject(m_outletVial);
            // finish initialization
            Init();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="root">Root</param>
        /// <param name="lower">Lower bounds</param>
        /// <param name="upper">Upper bounds</param>
        /// <param name="fullDefault">Full default</param>
        /// <param name="defaultData">Default data</param>
        public ProgramInstructionHighFlushType(CEMethod root, CEProgramType program,
            ProgramInstructionHighFlushType lower, ProgramInstructionHighFlushType upper,
            ProgramInstructionHighFlushType fullDefault, ProgramInstructionHighFlushType defaultData) :
            base(root, program, lower, upper, fullDefault, defaultData)
        {
            // setup nested objects
            m_inletVial = new VialType(root, lower.InletVial, upper.InletVial, fullDefault.InletVial, defaultData.InletVial);
            m_outletVial = new VialType(root, lower.OutletVial, upper.OutletVial, fullDefault.OutletVial, defaultData.OutletVial);
            RegisterNestedObject(m_inletVial);
            RegisterNestedObject(m_outletVial);
            // finish initialization
            Init();
        }
        #endregion

        #region handling of configuration dependencies

        /// <summary>
        /// Copies the MS-installed flag from the root configuration; it does not change Current
        /// itself, so the default only moves when AdaptLimitsAndDefault runs afterwards.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            // set backing fields (from interface)
            IsMSInstalled = Root.Configuration.IsMSInstalled;
        }

        /// <summary>
        /// Sets MS installed flag
        /// </summary>
        private bool IsMSInstalled
        {
            get { return m_isMSInstalled; }
            // The flag is private and raises no property notification; the guard merely skips
            // redundant assignments.
            set
            {
                if (value != m_isMSInstalled)
                {
                    // set new instrument info
                    m_isMSInstalled = value;
                }
            }
        }

        /// <summary>
        /// Callback for configuration change
        /// </summary>
        protected override void OnConfigChange()
        {
            // Refreshes the pressure helper before re-reading the flag; unlike OnAdaptToConfig
            // this does not recompute the Current default.
            base.OnConfigChange();
            // update units on any member
            m_pressureValueHelper.NotifyConfigChanged();
            // re-read config information
            UpdateConfigBackingFields();
        }

        /// <summary>
        /// Callback for adapting to the configuration
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            // Re-applies the Current default using whatever IsMSInstalled value the last
            // UpdateConfigBackingFields call stored.
            base.OnAdaptToConfig();
            // update limits
            AdaptLimitsAndDefault();
        }
        #endregion

        /// Map function since the Enums from Serializer and BusinessObject are different
        private static ExternalPressureModeEnum MapExtPressureInstrMode(sl.ExternalPressureModeEnum src)
        {
            // One-to-one mapping by member name, e.g. serializer ApplyToOutlet becomes business
            // ApplyToOutlet; any value outside the three named members, such as an integer cast,
            // throws a plain Exception naming the value.
            switch (src)
            {
                case sl.ExternalPressureModeEnum.ApplyToInlet: return ExternalPressureModeEnum.ApplyToInlet;
                case sl.ExternalPressureModeEnum.ApplyToOutlet: return ExternalPressureModeEnum.ApplyToOutlet;
                case sl.ExternalPressureModeEnum.ApplyToBoth: return ExternalPressureModeEnum.ApplyToBoth;
                default: throw new Exception(string.Format("Invalid enum {0}", src.ToString()));
            }
        }
        /// Map function since the Enums from Serializer and BusinessObject are different
        private static sl.ExternalPressureModeEnum MapExtPressureInstrMode(ExternalPressureModeEnum src)
        {
            // Reverse of the mapping above, used by OnCopyToSerializer; both overloads must list
            // the same three members or a round trip will throw.
            switch (src)
            {
                case ExternalPressureModeEnum.ApplyToInlet: return sl.ExternalPressureModeEnum.ApplyToInlet;
                case ExternalPressureModeEnum.ApplyToOutlet: return sl.ExternalPressureModeEnum.ApplyToOutlet;
                case ExternalPressureModeEnum.ApplyToBoth: return sl.ExternalPressureModeEnum.ApplyToBoth;
                default: throw new Exception(string.Format("Invalid enum {0}", src.ToString()));
            }
        }

        /// Map function since the Enums from Serializer and BusinessObject are different
        private static HighPressureValueModeEnum MapHighPressureValueMode(sl.CEMethod_HighPressureValueModeEnum src)
        {
            // Maps the two pressure value modes by name; anything else throws, so
            // OnCopyFromSerializer fails on an unknown serialized mode.
            switch (src)
            {
                case sl.CEMethod_HighPressureValueModeEnum.RawPressure: return HighPressureValueModeEnum.RawPressure;
                case sl.CEMethod_HighPressureValueModeEnum.SetValue: return HighPressureValueModeEnum.SetValue;
                default: throw new Exception(string.Format("Invalid enum {0}", src.ToString()));
            }
        }
        /// Map function since the Enums from Serializer and BusinessObject are different
        private static sl.CEMethod_HighPressureValueModeEnum MapHighPressureValueMode(HighPressureValueModeEnum src)
        {
            // Reverse mapping used when writing HighPressureValueMode to the serializer object.
            switch (src)
            {
                case HighPressureValueModeEnum.RawPressure: return sl.CEMethod_HighPressureValueModeEnum.RawPressure;
                case HighPressureValueModeEnum.SetValue: return sl.CEMethod_HighPressureValueModeEnum.SetValue;
                default: throw new Exception(string.Format("Invalid enum {0}", src.ToString()));
            }
        }
        #region IProgramInstructionHighFlush Members

        /// <summary>
        /// Gets or sets the HighFlush Duration.
        /// </summary>
        public double Duration
        {
            get { return m_duration; }
            set
            {
                // Like every setter with this guard, it raises the change notification only when
                // the stored value actually differs, so re-assigning the same number is silent.
                if (m_duration != value)
                {
                    m_duration = value;
                    OnPropertyChanged("Duration");
                }
            }
        }

        /// <summary>
        /// Gets or sets the voltage.
        /// </summary>
        public double Voltage
        {
            get { return m_voltage; }
            set
            {
                if (m_voltage != value)
                {
                    m_voltage = value;
                    OnPropertyChanged("Voltage");
                }
            }
        }

        /// <summary>
        /// Gets or sets the current.
        /// </summary>
        public double Current
        {
            get { return m_current; }
            set
            {
                if (m_current != value)
                {
                    m_current = value;
                    OnPropertyChanged("Current");
                }
            }
        }

        /// <summary>
        /// Gets or sets the power.
        /// </summary>
        public double Power
        {
            get { return m_power; }
            set
            {
                if (m_power != value)
                {
                    m_power = value;
                    OnPropertyChanged("Power");
                }
            }
        }

        /// <summary>
        /// Gets or sets the HighFlush pressure.
        /// </summary>
        public double Pressure
        {
            // Pressure is not stored here; reads and writes go straight to the helper, which also
            // supplies the display value and metadata below.
            get { return m_pressureValueHelper.Value; }
            set { m_pressureValueHelper.Value = value; }
        }

        /// <summary>
        /// Gets whether the HighFlush pressure is specified. If it is not, the raw pressure is used.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool PressureSpecified
        {
            // Derived, not stored: true only when HighPressureValueMode is SetValue. Its change
            // notification is raised from the OnPropertyChanged override whenever
            // HighPressureValueMode changes.
            get { return HighPressureValueMode == HighPressureValueModeEnum.SetValue; }
        }

        /// <summary>
        /// Passes through to the helper's display value; GetParameter formats this value rather
        /// than Pressure, together with the helper's format string and unit.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double Pressure_DisplayValue
        {
            get { return m_pressureValueHelper.DisplayValue; }
            set { m_pressureValueHelper.DisplayValue = value; }
        }

        /// <summary>
        /// Gets the inlet vial.
        /// </summary>
        public VialType InletVial { get { return m_inletVial; } }
        /// <summary>
        /// Explicit interface member that exposes the same VialType instance typed as IVial.
        /// </summary>
        Agilent.LCDrivers.CE.BusinessObjects.IVial Agilent.LCDrivers.CE.BusinessObjects.IProgramInstructionHighFlush.InletVial { get { return InletVial; } }

        /// <summary>
        /// Gets the outlet vial.
        /// </summary>
        public VialType OutletVial { get { return m_outletVial; } }
        /// <summary>
        /// Explicit interface member returning the outlet vial as IVial.
        /// </summary>
        Agilent.LCDrivers.CE.BusinessObjects.IVial Agilent.LCDrivers.CE.BusinessObjects.IProgramInstructionHighFlush.OutletVial { get { return OutletVial; } }

        /// <summary>
        /// Gets or sets the external pressure mode.
        /// </summary>
        public ExternalPressureModeEnum ExternalPressureMode
        {
            get { return m_externalPressureMode; }
            set
            {
                if (m_externalPressureMode != value)
                {
                    m_externalPressureMode = value;
                    OnPropertyChanged("ExternalPressureMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the high pressure value mode.
        /// </summary>
        public HighPressureValueModeEnum HighPressureValueMode
        {
            get { return m_highPressureValueMode; }
            set
            {
                if (m_highPressureValueMode != value)
                {
                    m_highPressureValueMode = value;
                    OnPropertyChanged("HighPressureValueMode");
                }
            }
        }

        /// <summary>
        /// The unit, format and mask properties for Duration, Voltage, Current and Power all follow
        /// the same guarded-setter pattern and raise a notification named after the property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_Unit
        {
            get { return m_durationUnit; }
            set
            {
                if (m_durationUnit != value)
                {
                    m_durationUnit = value;
                    OnPropertyChanged("Duration_Unit");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_FormatString
        {
            get { return m_durationFormatString; }
            set
            {
                if (m_durationFormatString != value)
                {
                    m_durationFormatString = value;
                    OnPropertyChanged("Duration_FormatString");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_InputMask
        {
            get { return m_durationInputMask; }
            set
            {
                if (m_durationInputMask != value)
                {
                    m_durationInputMask = value;
                    OnPropertyChanged("Duration_InputMask");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Voltage_Unit
        {
            get { return m_voltageUnit; }
            set
            {
                if (m_voltageUnit != value)
                {
                    m_voltageUnit = value;
                    OnPropertyChanged("Voltage_Unit");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Voltage_FormatString
        {
            get { return m_voltageFormatString; }
            set
            {
                if (m_voltageFormatString != value)
                {
                    m_voltageFormatString = value;
                    OnPropertyChanged("Voltage_FormatString");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Voltage_InputMask
        {
            get { return m_voltageInputMask; }
            set
            {
                if (m_voltageInputMask != value)
                {
                    m_voltageInputMask = value;
                    OnPropertyChanged("Voltage_InputMask");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Current_Unit
        {
            get { return m_currentUnit; }
            set
            {
                if (m_currentUnit != value)
                {
                    m_currentUnit = value;
                    OnPropertyChanged("Current_Unit");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Current_FormatString
        {
            get { return m_currentFormatString; }
            set
            {
                if (m_currentFormatString != value)
                {
                    m_currentFormatString = value;
                    OnPropertyChanged("Current_FormatString");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Current_InputMask
        {
            get { return m_currentInputMask; }
            set
            {
                if (m_currentInputMask != value)
                {
                    m_currentInputMask = value;
                    OnPropertyChanged("Current_InputMask");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Power_Unit
        {
            get { return m_powerUnit; }
            set
            {
                if (m_powerUnit != value)
                {
                    m_powerUnit = value;
                    OnPropertyChanged("Power_Unit");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Power_FormatString
        {
            get { return m_powerFormatString; }
            set
            {
                if (m_powerFormatString != value)
                {
                    m_powerFormatString = value;
                    OnPropertyChanged("Power_FormatString");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Power_InputMask
        {
            get { return m_powerInputMask; }
            set
            {
                if (m_powerInputMask != value)
                {
                    m_powerInputMask = value;
                    OnPropertyChanged("Power_InputMask");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_Unit
        {
            get { return m_pressureValueHelper.Unit; }
            // The setter discards its value because unit, format and mask for pressure come from
            // the helper; assignments such as the one in OnCopyFrom therefore leave them
            // unchanged.
            set { }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_FormatString
        {
            get { return m_pressureValueHelper.FormatString; }
            set { }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_InputMask
        {
            get { return m_pressureValueHelper.InputMask; }
            set { }
        }
        #endregion

        #region Serializer representation

        /// <summary>
        /// Supplies the empty serializer instance that OnCopyToSerializer and OnCopyFromSerializer
        /// cast to sl.ProgramInstructionHighFlushType.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new sl.ProgramInstructionHighFlushType();
        }
        #endregion


        /// <summary>
        /// Updates the defaults
        /// </summary>
        /// <remarks>
        /// In default BOs the current is set depending on whether an MS is installed.
        /// All other data types are not changed.
        /// </remarks>
        private void AdaptLimitsAndDefault()
        {
            // Only default-type objects get a Current value: 50 when IsMSInstalled is true, 300
            // otherwise. Objects of any other data type keep the Current they already hold.
            switch (TypeOfData)
            {
                case Agilent.DriverBase.DriverBaseBO.MethodPart.DataType.FullDefault:
                case Agilent.DriverBase.DriverBaseBO.MethodPart.DataType.Default:
                    // initialize current default value
                    if (IsMSInstalled)
                        Current = 50;      // default with MS
                    else
                        Current = 300;     // default without MS
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Callback for property changed
        /// </summary>
        /// <param name="propertyName">Name of the property that changed value</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Raising the extra notification for PressureSpecified keeps listeners of the derived
            // property in step; the nested call passes a different name, so it does not recurse
            // further.
            if (propertyName == "HighPressureValueMode")
                OnPropertyChanged("PressureSpecified");
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast requires the source to be this same type; any other business object throws
            // InvalidCastException after the base copy has already run.
            var t = (ProgramInstructionHighFlushType)src;
            Duration = t.Duration;
            ExternalPressureMode = t.ExternalPressureMode;
            HighPressureValueMode = t.HighPressureValueMode;
            // Vials are copied into this object's own vial instances, not shared with the source.
            InletVial.CopyFrom(t.InletVial);
            OutletVial.CopyFrom(t.OutletVial);
            // HighPressureValueMode is copied before Pressure, so PressureSpecified already
            // matches the source when the pressure value arrives.
            Pressure = t.Pressure;
            Voltage = t.Voltage;
            Current = t.Current;
            Power = t.Power;

            Duration_FormatString = t.Duration_FormatString;
            Duration_InputMask = t.Duration_InputMask;
            Duration_Unit = t.Duration_Unit;
            Pressure_FormatString = t.Pressure_FormatString;
            Pressure_InputMask = t.Pressure_InputMask;
            // Pressure metadata assignments here have no effect because those setters are empty;
            // the values stay whatever the pressure helper provides.
            Pressure_Unit = t.Pressure_Unit;
            Voltage_FormatString = t.Voltage_FormatString;
            Voltage_InputMask = t.Voltage_InputMask;
            Voltage_Unit = t.Voltage_Unit;
            Current_FormatString = t.Current_FormatString;
            Current_InputMask = t.Current_InputMask;
            Current_Unit = t.Current_Unit;
            Power_FormatString = t.Power_FormatString;
            Power_InputMask = t.Power_InputMask;
            Power_Unit = t.Power_Unit;

        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // Enums pass through the map functions first and then FromSerEnum; an unknown
            // serialized value throws in the map function.
            var ser = (sl.ProgramInstructionHighFlushType)serObj;
            Duration = BusinessObject.FromSerDouble(ser.Duration);
            ExternalPressureMode = BusinessObject.FromSerEnum<ExternalPressureModeEnum>(MapExtPressureInstrMode(ser.ExternalPressureMode));
            HighPressureValueMode = BusinessObject.FromSerEnum<HighPressureValueModeEnum>(MapHighPressureValueMode(ser.HighPressureValueMode));
            // Vials are filled in place from the serialized vial data, keeping the registered
            // nested instances.
            BusinessObject.FromSerObject(InletVial, ser.InletVial);
            BusinessObject.FromSerObject(OutletVial, ser.OutletVial);
            // Both branches pass the serialized pressure with its specified flag; the second
            // additionally passes the full-default object's Pressure and this object's
            // PressureSpecified, which already reflects the HighPressureValueMode read just above.
            if (ContainsInfrastructureData)
                Pressure = BusinessObject.FromSerDouble(ser.Pressure, ser.PressureSpecified);
            else
                Pressure = BusinessObject.FromSerDouble(ser.Pressure, ser.PressureSpecified, ((ProgramInstructionHighFlushType)FullDefault).Pressure, PressureSpecified);
            Voltage = BusinessObject.FromSerDouble(ser.Voltage);
            Current = BusinessObject.FromSerDouble(ser.Current);
            Power = BusinessObject.FromSerDouble(ser.Power);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var ser = (sl.ProgramInstructionHighFlushType)serObj;
            // Writes plain values with no specified flag except for pressure; the enums go through
            // the reverse map functions.
            ser.Duration = Duration;
            ser.ExternalPressureMode = MapExtPressureInstrMode(ExternalPressureMode);
            ser.HighPressureValueMode = MapHighPressureValueMode(HighPressureValueMode);
            // Each vial is converted to a new serializer VialType through ToSerObject with its
            // flag argument set to true.
            ser.InletVial = BusinessObject.ToSerObject<sl.VialType>(InletVial, true);
            ser.OutletVial = BusinessObject.ToSerObject<sl.VialType>(OutletVial, true);
            // Pressure is written in both modes; PressureSpecified comes from the derived
            // property, so for RawPressure it is false while the numeric value is still carried.
            ser.Pressure = Pressure;
            ser.PressureSpecified = PressureSpecified;
            ser.Voltage = Voltage;
            ser.Current = Current;
            ser.Power = Power;
        }

        protected override string GetParameter()
        {
            var pars = new List<object>();

            double duration = Duration;
            // Numbers are formatted with each value's format string in the current culture, e.g.
            // duration 1.5 with format F1 gives 1.5 in English and 1,5 in German settings.
            string durationString = duration.ToString(Duration_FormatString, CultureInfo.CurrentCulture);

            // Uses the helper's display value and format, not the raw Pressure; the string is
            // built even when raw-pressure mode later leaves it unused.
            double flushPressure = Pressure_DisplayValue;
            string flushPressureString = flushPressure.ToString(Pressure_FormatString, CultureInfo.CurrentCulture);

            double voltage = Voltage;
            string voltageString = voltage.ToString(Voltage_FormatString, CultureInfo.CurrentCulture);

            double current = Current;
            string currentString = current.ToString(Current_FormatString, CultureInfo.CurrentCulture);

            double power = Power;
            string powerString = power.ToString(Power_FormatString, CultureInfo.CurrentCulture);

            // Stays empty if ExternalPressureMode holds a value outside the three cases below.
            string pressureModeString = string.Empty;

            // Each external pressure mode is translated to its localized resource text for the
            // summary.
            switch (ExternalPressureMode)
            {
                case ExternalPressureModeEnum.ApplyToInlet:
                    pressureModeString = CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToInlet;
                    break;

                case ExternalPressureModeEnum.ApplyToOutlet:
                    pressureModeString = CEMethodResources.ExternalPressureMode_ToOutlet;
                    break;

                case ExternalPressureModeEnum.ApplyToBoth:
                    pressureModeString = CEMethodResources.ExternalPressureMode_ToBoth;
                    break;
            }

            // The order here fixes the template placeholders: 0 duration, 1 its unit, 2 pressure
            // mode, 3 inlet vial, 4 outlet vial, 5 and 6 pressure and unit, 7 and 8 voltage, 9 and
            // 10 current, 11 and 12 power. Reordering or dropping an entry shifts every later
            // placeholder.
            pars.Add(durationString);
            pars.Add(Duration_Unit);
            pars.Add(pressureModeString);
            pars.Add(VialResolver.GetVialName(InletVial.Vialnumber));
            pars.Add(VialResolver.GetVialName(OutletVial.Vialnumber));
            // Both branches add exactly two entries so positions 7 to 12 stay aligned whichever
            // pressure mode is active.
            if (PressureSpecified)
            {
                pars.Add(flushPressureString);
                pars.Add(Pressure_Unit);
            }
            else
            {
                // In raw-pressure mode the pressure slot shows the localized raw-pressure label
                // and the unit slot is an empty string.
                pars.Add(CEMethodResources.Enum_HighPressureValueModeEnum_RawPressure);
                pars.Add(string.Empty);
            }
            pars.Add(voltageString);
            pars.Add(Voltage_Unit);
            pars.Add(currentString);
            pars.Add(Current_Unit);
            pars.Add(powerString);
            pars.Add(Power_Unit);

            // The resource template receives the thirteen entries as format arguments; a template
            // that references an index above twelve makes string.Format throw FormatException.
            return string.Format(
                CEMethodResources.PI_HighFlush_Parameter,
                pars.ToArray());
        }
    }
}
