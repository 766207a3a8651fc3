/*
 * Represents a flush step in a CE program: a duration with its display unit, format and input
 * mask, plus an inlet vial and an outlet vial. Both vials are nested VialType objects created once
 * in the constructor and registered, so every copy routine fills them in place instead of
 * replacing them. The copy routines move the duration and hand each vial to its own copy logic.
 * GetParameter turns the current values into the text shown for the step.
 */
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.Serializer;
using System.Xml.Serialization;
using System.Globalization;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed class ProgramInstructionFlushType : CEProgramInstructionBaseType, IProgramInstructionFlush
    {
        //***************************
        //members
        private double m_duration;
        /// <summary>
        /// Readonly, so the vial objects live as long as this instruction. Callers reach them
        /// through InletVial and OutletVial to change their vial numbers.
        /// </summary>
        private readonly VialType m_inletVial;
        private readonly VialType m_outletVial;
        private string m_durationUnit;
        private string m_durationFormatString;
        private string m_durationInputMask;

        //***************************
        //constructor

        public ProgramInstructionFlushType(CEMethod root, CEProgramType programm, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, programm, type)
        {  
            m_inletVial = new VialType(root, type);
            m_outletVial = new VialType(root, type);
            this.RegisterNestedObject(m_inletVial);
            this.RegisterNestedObject(m_outletVial);
        }

        public ProgramInstructionFlushType(CEMethod root, CEProgramType programm, ProgramInstructionFlushType lower, ProgramInstructionFlushType upper, ProgramInstructionFlushType fullDefault, ProgramInstructionFlushType defaultData)
                : base(root, programm, lower, upper, fullDefault, defaultData)
        {
            // Each vial is built from the matching vial of the lower, upper, full default and
            // default instructions, so all four arguments must be non-null; a null one throws
            // here.
            m_inletVial = new VialType(root, lower.InletVial, upper.InletVial, fullDefault.InletVial, defaultData.InletVial);
            m_outletVial = new VialType(root, lower.OutletVial, upper.OutletVial, fullDefault.OutletVial, defaultData.OutletVial);
            this.RegisterNestedObject(m_inletVial);
            this.RegisterNestedObject(m_outletVial);
        }
        #region IProgramInstructionFlush members

        public double Duration
        {
            get { return m_duration; }
            set
            {
                if (m_duration != value)
                {
                    m_duration = value;
                    OnPropertyChanged("Duration");
                }
            }
        }

        public VialType InletVial
        {
            get
            {
                return m_inletVial;
            }
        }

        /// <summary>
        /// The explicit interface members hand out the same VialType objects typed as IVial, so
        /// changes made through the interface reach this instruction.
        /// </summary>
        IVial IProgramInstructionFlush.InletVial
        {
            get { return InletVial; }
        }

        public VialType OutletVial
        {
            get
            {
                return m_outletVial;
            }
        }

        IVial IProgramInstructionFlush.OutletVial
        {
            get { return OutletVial; }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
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
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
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
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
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

        #endregion IProgramInstructionFlush members

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ProgramInstructionFlushType srcPIFlush = (ProgramInstructionFlushType)src;
            this.Duration = srcPIFlush.Duration;
            this.InletVial.CopyFrom(srcPIFlush.InletVial);
            this.OutletVial.CopyFrom(srcPIFlush.OutletVial);
            // The unit, format string and input mask are copied between business objects, but the
            // serializer routines below leave them out.
            this.Duration_FormatString = srcPIFlush.Duration_FormatString;
            this.Duration_InputMask = srcPIFlush.Duration_InputMask;
            this.Duration_Unit = srcPIFlush.Duration_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushType srcPIFlush = (Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushType)serObj;
            // Only the duration and the two vials come from serializer data, so the display
            // strings keep whatever values this object already had.
            this.Duration = FromSerDouble(srcPIFlush.Duration);
            FromSerObject(this.InletVial, srcPIFlush.InletVial);
            FromSerObject(this.OutletVial, srcPIFlush.OutletVial);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushType tgtPIFlush = (Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushType)serObj;
            tgtPIFlush.Duration = this.Duration;
            // Each vial is converted to the serializer VialType through the base helper, with the
            // same flag for both.
            tgtPIFlush.InletVial = ToSerObject<Agilent.LCDrivers.CE.Serializer.VialType>(this.InletVial, true);
            tgtPIFlush.OutletVial = ToSerObject<Agilent.LCDrivers.CE.Serializer.VialType>(this.OutletVial, true);
        }

        protected override string GetParameter()
        {
            // The duration is formatted with its own format string in the current thread's
            // culture. For example, 1.5 with format F2 gives 1.50 under an English culture and
            // 1,50 under German. A null format string falls back to the general format and gives
            // 1.5.
            string durationStr = Duration.ToString(Duration_FormatString, CultureInfo.CurrentCulture);
            // The resource string receives four arguments in this order: formatted duration, unit,
            // inlet vial name and outlet vial name. VialResolver supplies the names from the vial
            // numbers.
            return string.Format(CEMethodResources.PI_Flush_Parameter, durationStr, Duration_Unit, VialResolver.GetVialName(this.InletVial.Vialnumber), VialResolver.GetVialName(this.OutletVial.Vialnumber));
        }
    }
}
