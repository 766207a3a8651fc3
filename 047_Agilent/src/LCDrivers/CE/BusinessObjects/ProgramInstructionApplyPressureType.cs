namespace Agilent.LCDrivers.CE.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverBaseBO.MethodPart;
    using Agilent.LCDrivers.CE.BusinessObjects.Resources;

    /// <summary>
    /// Program Instruction of type BusinessObjectType.APPLY_PRESSURE and ProgramInstructionType.CONTROL.
    /// </summary>
    public sealed class ProgramInstructionApplyPressureType : CEProgramInstructionBaseType, IProgramInstructionApplyPressure
    {
        #region Fields
        private double m_duration;
        private readonly VialType m_inletVial;
        private readonly VialType m_outletVial;
        private string m_durationUnit;
        private string m_durationFormatString;
        private string m_durationInputMask;

        private PressureValueHelperMilliBar m_pressureValueHelper;

        #endregion
        #region object initialization and cleanup

        private void Init()
        {
            // Pressure value, unit, format and input mask all live in the helper, which is bound
            // to the configuration and to the property name "Pressure". It has to exist before any
            // Pressure accessor runs, which is why every constructor calls Init.
            m_pressureValueHelper = new PressureValueHelperMilliBar(Root.Configuration, this, "Pressure");
            // Passes this class's OnPropertyChanged, so pressure changes made through the helper
            // also raise the derived Pressure_DisplayValue notification below.
            m_pressureValueHelper.Init(OnPropertyChanged);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ProgramInstructionApplyPressureType(CEMethod root, CEProgramType program, DataType type)
            : base(root, program, type)
        {
            m_inletVial = new VialType(Root, type);
            m_outletVial = new VialType(Root, type);

            RegisterNestedObject(m_inletVial);
            RegisterNestedObject(m_outletVial);

            Init();
        }

        /// <summary>
        /// Constructor for the default instance
        /// </summary>
        public ProgramInstructionApplyPressureType(CEMethod root, CEProgramType program, ProgramInstructionApplyPressureType lower, ProgramInstructionApplyPressureType upper, ProgramInstructionApplyPressureType fullDefault, ProgramInstructionApplyPressureType defaultData)
            : base(root, program, lower, upper, fullDefault, defaultData)
        {
            m_inletVial = new VialType(Root, lower.InletVial, upper.InletVial, fullDefault.InletVial, defaultData.InletVial);
            m_outletVial = new VialType(Root, lower.OutletVial, upper.OutletVial, fullDefault.OutletVial, defaultData.OutletVial);

            RegisterNestedObject(m_inletVial);
            RegisterNestedObject(m_outletVial);

            Init();
        }

        #endregion

        /// <summary>
        /// Callback when usual config handling is finished, but before other notificaion is done.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();

            // Lets the helper update its configuration-dependent unit and display conversion after
            // the base handling.
            m_pressureValueHelper.NotifyConfigChanged();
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
                if (m_duration != value)
                {
                    m_duration = value;
                    OnPropertyChanged("Duration");
                }
            }
        }

        /// <summary>
        /// Property Pressure
        /// </summary>
        /// <value>The pressure.</value>
        public double Pressure
        {
            get { return m_pressureValueHelper.Value; }
            set
            {
                // Change detection and notification for Pressure are handled by the helper, not by
                // this setter.
                m_pressureValueHelper.Value = value;
            }
        }

        /// <summary>
        /// Property Pressure value for display
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double Pressure_DisplayValue
        {
            get { return m_pressureValueHelper.DisplayValue; }
            set
            {
                // The display value is a view of the same stored pressure; setting it changes
                // Pressure through the helper.
                m_pressureValueHelper.DisplayValue = value;
            }
        }


        /// <summary>
        /// Return / Set the VialNumber (inlet vial)
        /// </summary>
        /// <value>The inlet vial.</value>
        public VialType InletVial
        {
            get { return m_inletVial; }
        }
        /// <summary>
        /// Return / Set the VialNumber (inlet vial)
        /// </summary>
        /// <value>
        /// The inlet vial.
        /// </value>
        IVial IProgramInstructionApplyPressure.InletVial
        {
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
        IVial IProgramInstructionApplyPressure.OutletVial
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
        /// Property Pressure unit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Pressure_Unit
        {
            get
            {
                return m_pressureValueHelper.Unit;
            }
            // The setter is empty so that generic copying and binding can assign the unit without
            // effect; the unit always comes from the helper.
            set
            {
                // do nothing
            }
        }


        /// <summary>
        /// Property Pressure format string
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Pressure_FormatString
        {
            get { return m_pressureValueHelper.FormatString; }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Property Pressure input mask
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Pressure_InputMask
        {
            get { return m_pressureValueHelper.InputMask; }
            set
            {
                // do nothing
            }
        }

        #endregion unit properties




        #region serialization / deserialization

        /// <summary>
        /// serializer class corresponding to this businses object
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ProgramInstructionApplyPressureType();
        }


        /// <summary>
        /// copy back the data from src object (which is of same type than this.ser)
        /// </summary>
        /// <param name="src">Source object to copy data.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ProgramInstructionApplyPressureType s = (ProgramInstructionApplyPressureType)src;

            Duration = s.Duration;
            InletVial.CopyFrom(s.InletVial);
            OutletVial.CopyFrom(s.OutletVial);
            // Only the stored pressure is copied; the three pressure display strings assigned
            // below have empty setters and keep this instance's helper values.
            Pressure = s.Pressure;
            Duration_FormatString = s.Duration_FormatString;
            Duration_InputMask = s.Duration_InputMask;
            Duration_Unit = s.Duration_Unit;
            Pressure_FormatString = s.Pressure_FormatString;
            Pressure_InputMask = s.Pressure_InputMask;
            Pressure_Unit = s.Pressure_Unit;
        }

        /// <summary>
        /// copy back the data from serObj
        /// </summary>
        /// <param name="serObj">Copy from this ser.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ProgramInstructionApplyPressureType s = (Serializer.ProgramInstructionApplyPressureType)serObj;


            Duration = FromSerDouble(s.Duration);
            FromSerObject(InletVial, s.InletVial);
            FromSerObject(OutletVial, s.OutletVial);
            Pressure = FromSerDouble(s.Pressure);
        }

        /// <summary>
        /// copy serializable data into the ser instance
        /// </summary>
        /// <param name="serObj">Copy to this ser.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ProgramInstructionApplyPressureType s = (Serializer.ProgramInstructionApplyPressureType)serObj;


            s.Duration = Duration;
            s.InletVial = ToSerObject<Serializer.VialType>(InletVial);
            s.OutletVial = ToSerObject<Serializer.VialType>(OutletVial);
            s.Pressure = Pressure;
        }

        /// <summary>
        /// On property change
        /// </summary>
        /// <param name="propertyName">Name of the changed property.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // A pressure change also notifies Pressure_DisplayValue, because the display value is
            // derived from the pressure and would otherwise appear stale.
            if (propertyName == "Pressure")
            {
                OnPropertyChanged("Pressure_DisplayValue");
            }
        }
        #endregion

        /// <summary>
        /// return for the information line in UI format
        /// </summary>
        protected override string GetParameter()
        {
            var paramList = new List<object>();


            // The summary uses the display value together with the helper's unit and format, not
            // the raw Pressure. Argument order: pressure, unit, duration, unit, inlet vial name,
            // outlet vial name.
            paramList.Add(Pressure_DisplayValue.ToString(this.Pressure_FormatString, CultureInfo.CurrentCulture));
            paramList.Add(this.Pressure_Unit);
            paramList.Add(Duration.ToString(this.Duration_FormatString, CultureInfo.CurrentCulture));
            paramList.Add(this.Duration_Unit);

            paramList.Add(VialResolver.GetVialName(this.InletVial.Vialnumber));
            paramList.Add(VialResolver.GetVialName(this.OutletVial.Vialnumber));

            return String.Format(CEMethodResources.PI_ApplyPressure_Parameter, paramList.ToArray());
        }

    }

}
