/*
 * Represents one apply-voltage step of a CE program: a duration, voltage, current and power, each
 * with its own unit, format string and input mask, plus an inlet and an outlet vial. Both
 * constructors create the vials, register them as nested objects and then run Init. Init caches
 * whether MS is installed according to the configuration and, for default and full-default
 * instances, derives the default current from that flag. OnConfigChange refreshes the cached flag,
 * while OnAdaptToConfig reapplies the default. Values move between instances through OnCopyFrom
 * and to and from the serializer class through the serializer overrides, and GetParameter formats
 * them into the information line.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverBaseBO.MethodPart;
    using Agilent.LCDrivers.CE.BusinessObjects.Resources;

    /// <summary>
    /// Program Instruction of type BusinessObjectType.APPLY_VOLTAGE and ProgramInstructionType.CONTROL.
    /// </summary>
    public sealed class ProgramInstructionApplyVoltageType : CEProgramInstructionBaseType, IProgramInstructionApplyVoltage
    {
        #region Fields
        /// <summary>
        /// Numeric values of the step; each setter raises a change notification only when the
        /// stored value actually differs.
        /// </summary>
        private double m_duration;
        private double m_voltage;
        private double m_current;
        private double m_power;
        /// <summary>
        /// Readonly: the vial objects are created once in the constructor, so copying and
        /// deserializing update their contents in place instead of replacing them.
        /// </summary>
        private readonly VialType m_inletVial;
        private readonly VialType m_outletVial;
        /// <summary>
        /// Display metadata for each value. These strings start as null and are copied by
        /// OnCopyFrom, but this class's serializer overrides neither write nor read them.
        /// </summary>
        private string m_durationUnit;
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

        /// <summary>
        /// Cached copy of Root.Configuration.IsMSInstalled, read by AdaptLimitsAndDefault to choose
        /// the default current.
        /// </summary>
        private bool m_isMSInstalled;

        #endregion
        #region object initialization and cleanup

        /// <summary>
        /// The order matters: the flag must be read from the configuration first, because
        /// AdaptLimitsAndDefault branches on it. With the calls swapped, the defaults would be
        /// based on the field's initial value of false.
        /// </summary>
        private void Init()
        {
            UpdateConfigBackingFields();
            AdaptLimitsAndDefault();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ProgramInstructionApplyVoltageType(CEMethod root, CEProgramType program, DataType type)
            : base(root, program, type)
        {
            // Each vial gets the same DataType as this instruction.
            m_inletVial = new VialType(Root, type);
            m_outletVial = new VialType(Root, type);

            RegisterNestedObject(m_inletVial);
            RegisterNestedObject(m_outletVial);

            Init();
        }

        /// <summary>
        /// Constructor for the default instance
        /// </summary>
        public ProgramInstructionApplyVoltageType(CEMethod root, CEProgramType program, ProgramInstructionApplyVoltageType lower, ProgramInstructionApplyVoltageType upper, ProgramInstructionApplyVoltageType fullDefault, ProgramInstructionApplyVoltageType defaultData)
            : base(root, program, lower, upper, fullDefault, defaultData)
        {
            // Each vial of the default instance is built from the matching vial of the four
            // reference instances, so all four must be non-null; a null one throws when its
            // InletVial or OutletVial is read.
            m_inletVial = new VialType(Root, lower.InletVial, upper.InletVial, fullDefault.InletVial, defaultData.InletVial);
            m_outletVial = new VialType(Root, lower.OutletVial, upper.OutletVial, fullDefault.OutletVial, defaultData.OutletVial);

            RegisterNestedObject(m_inletVial);
            RegisterNestedObject(m_outletVial);

            Init();
        }
        #endregion

        /// <summary>
        /// Pulls the configuration values this instruction depends on into backing fields; here
        /// that is only the MS-installed flag.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            this.IsMSInstalled = Root.Configuration.IsMSInstalled;
        }

        /// <summary>
        /// Private wrapper over the cached flag. Its setter raises no change notification, and the
        /// equality check only skips a redundant write.
        /// </summary>
        private bool IsMSInstalled
        {
            get { return m_isMSInstalled; }
            set { if (value != m_isMSInstalled) { m_isMSInstalled = value; } }
        }


        /// <summary>
        /// Callback when usual config handling is finished, but before other notificaion is done.
        /// </summary>
        protected override void OnConfigChange()
        {
            // The base handling runs first, then the cached flag is refreshed. Defaults are not
            // recalculated here; that is left to OnAdaptToConfig.
            base.OnConfigChange();

            UpdateConfigBackingFields();

        }

        /// <summary>
        /// Callback when adapt to config happens.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            // Reapplies the current default from the cached flag, so it uses whatever value
            // UpdateConfigBackingFields stored last.
            base.OnAdaptToConfig();

            AdaptLimitsAndDefault();
        }

        /// <summary>
        /// Property Duration
        /// </summary>
        public double Duration
        {
            get
            {
                return m_duration;
            }
            set
            {
                // The inequality check suppresses notifications for repeated assignments of the
                // same value. Since NaN never equals itself, assigning NaN notifies every time;
                // the same holds for Voltage, Current and Power.
                if (m_duration != value)
                {
                    m_duration = value;
                    OnPropertyChanged("Duration");
                }
            }
        }

        /// <summary>
        /// Property Voltage
        /// </summary>
        public double Voltage
        {
            get
            {
                return m_voltage;
            }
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
        /// Property Current
        /// </summary>
        public double Current
        {
            get
            {
                return m_current;
            }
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
        /// Property Power
        /// </summary>
        public double Power
        {
            get
            {
                return m_power;
            }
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
        /// Return / Set the VialNumber (inlet vial)
        /// </summary>
        /// <value>The inlet vial.</value>
        public VialType InletVial
        {
            // Getter only: callers change the vial through the returned object and cannot replace
            // it.
            get { return m_inletVial; }
        }

        /// <summary>
        /// Return / Set the VialNumber (inlet vial)
        /// </summary>
        /// <value>
        /// The inlet vial.
        /// </value>
        IVial IProgramInstructionApplyVoltage.InletVial
        {
            // Explicit interface implementation that exposes the same vial object typed as IVial.
            get { return InletVial; }
        }

        /// <summary>
        /// Return / Set the VialNumber (outlet vial)
        /// </summary>
        /// <value>The outlet vial.</value>
        public VialType OutletVial
        {
            get { return m_outletVial; }
        }
        /// <summary>
        /// Return / Set the VialNumber (outlet vial)
        /// </summary>
        /// <value>
        /// The outlet vial.
        /// </value>
        IVial IProgramInstructionApplyVoltage.OutletVial
        {
            get { return OutletVial; }
        }


        //do not do limit checks, set instead at setting time
        #region unit properties

        /// <summary>
        /// Property Duration unit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Duration_Unit
        {
            get
            {
                return m_durationUnit;
            }

            set
            {
                // String comparison is by value, so assigning an equal string raises no
                // notification, and null replacing null counts as unchanged.
                if (m_durationUnit != value)
                {
                    m_durationUnit = value;
                    OnPropertyChanged("Duration_Unit");
                }
            }
        }

        /// <summary>
        /// Property Duration format string
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Duration_FormatString
        {
            get
            {
                return m_durationFormatString;
            }
            set
            {
                if (m_durationFormatString != value)
                {
                    m_durationFormatString = value;
                    OnPropertyChanged("Duration_FormatString");
                }
            }
        }

        /// <summary>
        /// Property Duration input mask
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Duration_InputMask
        {
            get
            {
                return m_durationInputMask;
            }
            set
            {
                if (m_durationInputMask != value)
                {
                    m_durationInputMask = value;
                    OnPropertyChanged("Duration_InputMask");
                }
            }
        }

        /// <summary>
        /// Property Voltage unit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Voltage_Unit
        {
            get
            {
                return m_voltageUnit;
            }

            set
            {
                if (m_voltageUnit != value)
                {
                    m_voltageUnit = value;
                    OnPropertyChanged("Voltage_Unit");
                }
            }
        }

        /// <summary>
        /// Property Voltage format string
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Voltage_FormatString
        {
            get
            {
                return m_voltageFormatString;
            }
            set
            {
                if (m_voltageFormatString != value)
                {
                    m_voltageFormatString = value;
                    OnPropertyChanged("Voltage_FormatString");
                }
            }
        }

        /// <summary>
        /// Property Voltage input mask
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Voltage_InputMask
        {
            get
            {
                return m_voltageInputMask;
            }
            set
            {
                if (m_voltageInputMask != value)
                {
                    m_voltageInputMask = value;
                    OnPropertyChanged("Voltage_InputMask");
                }
            }
        }

        /// <summary>
        /// Property Current unit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Current_Unit
        {
            get
            {
                return m_currentUnit;
            }

            set
            {
                if (m_currentUnit != value)
                {
                    m_currentUnit = value;
                    OnPropertyChanged("Current_Unit");
                }
            }
        }

        /// <summary>
        /// Property Current format string
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Current_FormatString
        {
            get
            {
                return m_currentFormatString;
            }
            set
            {
                if (m_currentFormatString != value)
                {
                    m_currentFormatString = value;
                    OnPropertyChanged("Current_FormatString");
                }
            }
        }

        /// <summary>
        /// Property Current input mask
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Current_InputMask
        {
            get
            {
                return m_currentInputMask;
            }
            set
            {
                if (m_currentInputMask != value)
                {
                    m_currentInputMask = value;
                    OnPropertyChanged("Current_InputMask");
                }
            }
        }

        /// <summary>
        /// Property Power unit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Power_Unit
        {
            get
            {
                return m_powerUnit;
            }

            set
            {
                if (m_powerUnit != value)
                {
                    m_powerUnit = value;
                    OnPropertyChanged("Power_Unit");
                }
            }
        }

        /// <summary>
        /// Property Power format string
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Power_FormatString
        {
            get
            {
                return m_powerFormatString;
            }
            set
            {
                if (m_powerFormatString != value)
                {
                    m_powerFormatString = value;
                    OnPropertyChanged("Power_FormatString");
                }
            }
        }

        /// <summary>
        /// Property Power input mask
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Power_InputMask
        {
            get
            {
                return m_powerInputMask;
            }
            set
            {
                if (m_powerInputMask != value)
                {
                    m_powerInputMask = value;
                    OnPropertyChanged("Power_InputMask");
                }
            }
        }
        #endregion unit properties

        #region defaults and limits adjustments


        /// <summary>
        /// Only Default and FullDefault instances get a current default: 50 when MS is installed,
        /// otherwise 300. For example, with the flag true a full-default instance ends with Current
        /// = 50 and raises a Current notification if it held another value. Any other DataType
        /// leaves Current untouched, and no other value is adapted here.
        /// </summary>
        private void AdaptLimitsAndDefault()
        {
            switch (TypeOfData)
            {
                case DataType.Default:
                case DataType.FullDefault:

                    Current = IsMSInstalled ? 50 : 300;

                    break;
            }
        }
        #endregion

        #region serialization / deserialization

        /// <summary>
        /// serializer class corresponding to this businses object
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // A fresh instance of the matching serializer class, whose fields line up with
            // OnCopyToSerializer and OnCopyFromSerializer below.
            return new Serializer.ProgramInstructionApplyVoltageType();
        }


        /// <summary>
        /// copy back the data from src object (which is of same type than this.ser)
        /// </summary>
        /// <param name="src">Source object to copy data.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base data is copied before the instruction-specific values.
            base.OnCopyFrom(src);

            // Direct cast: a source of any other type throws InvalidCastException instead of being
            // skipped.
            ProgramInstructionApplyVoltageType s = (ProgramInstructionApplyVoltageType)src;

            // Values go through the public setters, so each value that differs raises its own
            // change notification. The vials are copied into the existing instances.
            Duration = s.Duration;
            InletVial.CopyFrom(s.InletVial);
            OutletVial.CopyFrom(s.OutletVial);
            Voltage = s.Voltage;
            Current = s.Current;
            Power = s.Power;
            Duration_FormatString = s.Duration_FormatString;
            Duration_InputMask = s.Duration_InputMask;
            Duration_Unit = s.Duration_Unit;
            Voltage_FormatString = s.Voltage_FormatString;
            Voltage_InputMask = s.Voltage_InputMask;
            Voltage_Unit = s.Voltage_Unit;
            Current_FormatString = s.Current_FormatString;
            Current_InputMask = s.Current_InputMask;
            Current_Unit = s.Current_Unit;
            Power_FormatString = s.Power_FormatString;
            Power_InputMask = s.Power_InputMask;
            Power_Unit = s.Power_Unit;
        }

        /// <summary>
        /// copy back the data from serObj
        /// </summary>
        /// <param name="serObj">Copy from this ser.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // Same direct cast as in OnCopyFrom; a serializer object of another class throws.
            Serializer.ProgramInstructionApplyVoltageType s = (Serializer.ProgramInstructionApplyVoltageType)serObj;


            // Only the numbers and the vials are restored; units, format strings and input masks
            // keep whatever values they already had.
            Duration = FromSerDouble(s.Duration);
            FromSerObject(InletVial, s.InletVial);
            FromSerObject(OutletVial, s.OutletVial);
            Voltage = FromSerDouble(s.Voltage);
            Current = FromSerDouble(s.Current);
            Power = FromSerDouble(s.Power);
        }

        /// <summary>
        /// copy serializable data into the ser instance
        /// </summary>
        /// <param name="serObj">Copy to this ser.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ProgramInstructionApplyVoltageType s = (Serializer.ProgramInstructionApplyVoltageType)serObj;


            // Mirrors OnCopyFromSerializer field for field. A value must be added to both methods
            // to survive a round trip through the serializer.
            s.Duration = Duration;
            s.InletVial = ToSerObject<Serializer.VialType>(InletVial);
            s.OutletVial = ToSerObject<Serializer.VialType>(OutletVial);
            s.Voltage = Voltage;
            s.Current = Current;
            s.Power = Power;
        }

        #endregion

        /// <summary>
        /// return for the information line in UI format
        /// </summary>
        protected override string GetParameter()
        {
            // The list order fixes the format indices. Voltage, current, power and duration each
            // contribute a formatted value and then its unit (indices 0 to 7), followed by the
            // inlet and outlet vial names (8 and 9).
            var paramList = new List<object>();

            // A null format string falls back to general formatting. For example, Voltage 25 with
            // format "F1" gives "25.0" under an English culture and "25,0" under a German one.
            paramList.Add(Voltage.ToString(this.Voltage_FormatString, CultureInfo.CurrentCulture));
            paramList.Add(this.Voltage_Unit);

            paramList.Add(Current.ToString(this.Current_FormatString, CultureInfo.CurrentCulture));
            paramList.Add(this.Current_Unit);

            paramList.Add(Power.ToString(this.Power_FormatString, CultureInfo.CurrentCulture));
            paramList.Add(this.Power_Unit);

            paramList.Add(Duration.ToString(this.Duration_FormatString, CultureInfo.CurrentCulture));
            paramList.Add(this.Duration_Unit);

            // Vial numbers are turned into display names through VialResolver instead of being
            // shown as raw numbers.
            paramList.Add(VialResolver.GetVialName(this.InletVial.Vialnumber));
            paramList.Add(VialResolver.GetVialName(this.OutletVial.Vialnumber));

            // String.Format throws FormatException if the resource string refers to an index above
            // 9.
            return String.Format(CEMethodResources.PI_ApplyVoltage_Parameter, paramList.ToArray());
        }

    }
}
