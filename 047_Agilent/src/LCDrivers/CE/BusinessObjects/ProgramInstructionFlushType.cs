namespace Agilent.LCDrivers.CE.BusinessObjects
{
    using System;
    using System.Globalization;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverBaseBO.MethodPart;
    using Agilent.LCDrivers.CE.BusinessObjects.Resources;

    /// <summary>
    /// Program Instruction of type BusinessObjectType.FLUSH and ProgramInstructionType.CONTROL.
    /// </summary>
    public sealed class ProgramInstructionFlushType : CEProgramInstructionBaseType, IProgramInstructionFlush
    {
        #region Fields
        private double m_duration;
        private readonly VialType m_inletVial;
        private readonly VialType m_outletVial;
        private string m_durationUnit;
        private string m_durationFormatString;
        private string m_durationInputMask;

        #endregion
        #region object initialization and cleanup

        /// <summary>
        /// Constructor
        /// </summary>
        public ProgramInstructionFlushType(CEMethod root, CEProgramType programm, DataType type)
            : base(root, programm, type)
        {
            // Unlike the voltage and pressure instructions, this step has no
            // configuration-dependent state, so the constructors need no Init call.
            m_inletVial = new VialType(Root, type);
            m_outletVial = new VialType(Root, type);

            // The nested vials are registered with the base class and are then copied through
            // CopyFrom, never replaced.
            RegisterNestedObject(m_inletVial);
            RegisterNestedObject(m_outletVial);
        }

        /// <summary>
        /// Constructor for the default instance
        /// </summary>
        public ProgramInstructionFlushType(CEMethod root, CEProgramType programm, ProgramInstructionFlushType lower, ProgramInstructionFlushType upper, ProgramInstructionFlushType fullDefault, ProgramInstructionFlushType defaultData)
            : base(root, programm, lower, upper, fullDefault, defaultData)
        {
            // All four source instructions must be non-null because their vials are read directly.
            m_inletVial = new VialType(Root, lower.InletVial, upper.InletVial, fullDefault.InletVial, defaultData.InletVial);
            m_outletVial = new VialType(Root, lower.OutletVial, upper.OutletVial, fullDefault.OutletVial, defaultData.OutletVial);

            RegisterNestedObject(m_inletVial);
            RegisterNestedObject(m_outletVial);
        }

        #endregion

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
        IVial IProgramInstructionFlush.InletVial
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
        IVial IProgramInstructionFlush.OutletVial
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
        #endregion unit properties



        #region serialization / deserialization

        /// <summary>
        /// serializer class corresponding to this businses object
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ProgramInstructionFlushType();
        }


        /// <summary>
        /// copy back the data from src object (which is of same type than this.ser)
        /// </summary>
        /// <param name="src">Source object to copy data.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ProgramInstructionFlushType s = (ProgramInstructionFlushType)src;

            // The cast assumes src is a ProgramInstructionFlushType. Units, formats and masks are
            // copied here, but the serializer methods below do not write them.
            Duration = s.Duration;
            InletVial.CopyFrom(s.InletVial);
            OutletVial.CopyFrom(s.OutletVial);
            Duration_FormatString = s.Duration_FormatString;
            Duration_InputMask = s.Duration_InputMask;
            Duration_Unit = s.Duration_Unit;
        }

        /// <summary>
        /// copy back the data from serObj
        /// </summary>
        /// <param name="serObj">Copy from this ser.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ProgramInstructionFlushType s = (Serializer.ProgramInstructionFlushType)serObj;


            Duration = FromSerDouble(s.Duration);
            FromSerObject(InletVial, s.InletVial);
            FromSerObject(OutletVial, s.OutletVial);
        }

        /// <summary>
        /// copy serializable data into the ser instance
        /// </summary>
        /// <param name="serObj">Copy to this ser.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ProgramInstructionFlushType s = (Serializer.ProgramInstructionFlushType)serObj;


            // The serialized form holds only the duration and the two vials.
            s.Duration = Duration;
            s.InletVial = ToSerObject<Serializer.VialType>(InletVial);
            s.OutletVial = ToSerObject<Serializer.VialType>(OutletVial);
        }
        #endregion

        /// <summary>
        /// return for the information line in UI format
        /// </summary>
        protected override string GetParameter()
        {
            // Resource arguments in order: formatted duration, its unit, inlet vial name, outlet
            // vial name.
            return String.Format(CEMethodResources.PI_Flush_Parameter, Duration.ToString(this.Duration_FormatString, CultureInfo.CurrentCulture), this.Duration_Unit, VialResolver.GetVialName(this.InletVial.Vialnumber), VialResolver.GetVialName(this.OutletVial.Vialnumber));

        }
    }
}
