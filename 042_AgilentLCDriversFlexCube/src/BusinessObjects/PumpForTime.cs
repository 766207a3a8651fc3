/*
 * Holds one time-table entry that runs the pump for a whole-number on-time, with an optional flow
 * and two optional solvent channels, each paired with a Specified flag. The value setters raise
 * OnPropertyChanged only when the value really changes, while the Specified flags change silently.
 * Data moves three ways. OnCopyFrom clones another PumpForTime. OnCopyFromSerializer and
 * OnCopyToSerializer translate to and from the Serializer.PumpForTime made by
 * CreateSerializerObject, mapping solvent channels through Helper.MapEnum. GetParameter builds the
 * display text from the on-time, its unit and the shared pump-for helper.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.FlexCube.Serializer;
using Agilent.LCDrivers.FlexCube.Serializer;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// FlexCubeMethod: business object representing a PumpForTimeType
    /// </summary>
    public sealed class PumpForTime : TimeTableEntryBaseType, ITTPumpForTime, ITTPumpFor
    {
        #region Internal state
        /// <summary>
        /// On-time as an integer; unlike flow and the channels it has no Specified flag, and every
        /// copy and serializer method here transfers it unconditionally.
        /// </summary>
        private System.Int32 m_pumpOnTimeField;

        private System.Double m_flowField;

        /// <summary>
        /// Taken from the serialized flag only in the non-infrastructure branch of
        /// OnCopyFromSerializer; the infrastructure branch leaves it as it was.
        /// </summary>
        private Boolean m_flowFieldSpecified;

        private TTSolventChannelEnum m_solventChannelAField;

        private Boolean m_solventChannelAFieldSpecified;

        private TTSolventChannelEnum m_solventChannelBField;

        private Boolean m_solventChannelBFieldSpecified;

        /// <summary>
        /// Unit, format and input-mask strings for the on-time and the flow; none of the copy or
        /// serializer methods in this class reads or writes them, so they keep whatever value was
        /// last assigned through their properties.
        /// </summary>
        private System.String m_pumpOnTime_Unit;

        private System.String m_pumpOnTime_FormatString;

        private System.String m_pumpOnTime_InputMask;

        private System.String m_flow_Unit;

        private System.String m_flow_FormatString;

        private System.String m_flow_InputMask;
        #endregion

        /// <summary>
        /// Hands root and data type to the base and sets nothing else, so numbers start at zero,
        /// enums at their zero value, flags at false and strings at null.
        /// </summary>
        public PumpForTime(MethodBaseType root, MethodPart.DataType type)
            : base(root, type)
        {}

        /// <summary>
        /// Passes limits, full default and default data to the base; OnCopyFromSerializer casts the
        /// base's FullDefault to PumpForTime, so a FullDefault of another type would throw
        /// InvalidCastException there.
        /// </summary>
        public PumpForTime(MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        { }

        public System.Int32 PumpOnTime
        {
            get
            {
                return this.m_pumpOnTimeField;
            }
            set
            {
                // Change guard: assigning 30 over 30 raises nothing, while 30 to 45 stores the
                // value and raises "PumpOnTime".
                if (this.m_pumpOnTimeField != value)
                {
                    this.m_pumpOnTimeField = value;
                    OnPropertyChanged("PumpOnTime");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PumpOnTime_Unit
        {
            get
            {
                return m_pumpOnTime_Unit;
            }
            set
            {
                if (m_pumpOnTime_Unit != value)
                {
                    m_pumpOnTime_Unit = value;
                    this.OnPropertyChanged("PumpOnTime_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PumpOnTime_FormatString
        {
            get
            {
                return m_pumpOnTime_FormatString;
            }
            set
            {
                if (m_pumpOnTime_FormatString != value)
                {
                    m_pumpOnTime_FormatString = value;
                    this.OnPropertyChanged("PumpOnTime_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PumpOnTime_InputMask
        {
            get
            {
                return m_pumpOnTime_InputMask;
            }
            set
            {
                if (m_pumpOnTime_InputMask != value)
                {
                    m_pumpOnTime_InputMask = value;
                    this.OnPropertyChanged("PumpOnTime_InputMask");
                }
            }
        }

        public System.Double Flow
        {
            get
            {
                return this.m_flowField;
            }
            set
            {
                // Double inequality: NaN never equals itself, so assigning NaN stores it and
                // raises "Flow" on every set, even when Flow is already NaN.
                if (this.m_flowField != value)
                {
                    this.m_flowField = value;
                    OnPropertyChanged("Flow");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get
            {
                return m_flow_Unit;
            }
            set
            {
                if (m_flow_Unit != value)
                {
                    m_flow_Unit = value;
                    this.OnPropertyChanged("Flow_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_FormatString
        {
            get
            {
                return m_flow_FormatString;
            }
            set
            {
                if (m_flow_FormatString != value)
                {
                    m_flow_FormatString = value;
                    this.OnPropertyChanged("Flow_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get
            {
                return m_flow_InputMask;
            }
            set
            {
                if (m_flow_InputMask != value)
                {
                    m_flow_InputMask = value;
                    this.OnPropertyChanged("Flow_InputMask");
                }
            }
        }

        /// <summary>
        /// A plain flag with no change notification, unlike the value properties beside it.
        /// </summary>
        public bool FlowSpecified
        {
            get { return m_flowFieldSpecified; }
            set { m_flowFieldSpecified = value; }
        }

        public TTSolventChannelEnum SolventChannelA
        {
            get
            {
                return this.m_solventChannelAField;
            }
            set
            {
                if (this.m_solventChannelAField != value)
                {
                    this.m_solventChannelAField = value;
                    OnPropertyChanged("SolventChannelA");
                }
            }
        }

        public bool SolventChannelASpecified
        {
            get { return m_solventChannelAFieldSpecified; }
            set { m_solventChannelAFieldSpecified = value; }
        }

        public TTSolventChannelEnum SolventChannelB
        {
            get
            {
                return this.m_solventChannelBField;
            }
            set
            {
                if (this.m_solventChannelBField != value)
                {
                    this.m_solventChannelBField = value;
                    OnPropertyChanged("SolventChannelB");
                }
            }
        }

        public bool SolventChannelBSpecified
        {
            get { return m_solventChannelBFieldSpecified; }
            set { m_solventChannelBFieldSpecified = value; }
        }

        #region
        /// <summary>
        /// The returned type is the one that OnCopyFromSerializer and OnCopyToSerializer cast their
        /// argument to, so the three must stay in step.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpForTime();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The base part is copied first; this cast throws InvalidCastException if src is not a
            // PumpForTime. The unit, format and mask strings are not copied.
            PumpForTime bo = (PumpForTime)src;
            PumpOnTime = bo.PumpOnTime;
            Flow = bo.Flow;
            FlowSpecified = bo.FlowSpecified;
            SolventChannelA = bo.SolventChannelA;
            SolventChannelASpecified = bo.SolventChannelASpecified;
            SolventChannelB = bo.SolventChannelB;
            SolventChannelBSpecified = bo.SolventChannelBSpecified;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.PumpForTime so = (Serializer.PumpForTime)serObj;
            PumpOnTime = so.PumpOnTime;
            // With infrastructure data, only values the serialized object marks as specified
            // overwrite the current ones; for example, FlowSpecified false leaves Flow unchanged.
            // The local Specified flags are left alone.
            if (ContainsInfrastructureData)
            {
                if (so.FlowSpecified)
                {
                    Flow = FromSerDouble(so.Flow);
                }
                if (so.SolventChannelASpecified)
                {
                    SolventChannelA = Helper.MapEnum(so.SolventChannelA);
                }
                if (so.SolventChannelBSpecified)
                {
                    SolventChannelB = Helper.MapEnum(so.SolventChannelB);
                }
            }
            else
            {
                // The flags must be taken over before the FromSer calls below, because each call
                // gets the freshly set local flag as its last argument.
                FlowSpecified = so.FlowSpecified;
                SolventChannelASpecified = so.SolventChannelASpecified;
                SolventChannelBSpecified = so.SolventChannelBSpecified;

                // Each value is resolved from the serialized value, its flag, the same property of
                // FullDefault cast to PumpForTime, and the local flag. A null FullDefault would
                // throw NullReferenceException here.
                Flow = FromSerDouble(so.Flow, so.FlowSpecified, ((PumpForTime)FullDefault).Flow, FlowSpecified);
                SolventChannelA = FromSerEnum<TTSolventChannelEnum>(Helper.MapEnum(so.SolventChannelA), so.SolventChannelASpecified, ((PumpForTime)FullDefault).SolventChannelA, SolventChannelASpecified);
                SolventChannelB = FromSerEnum<TTSolventChannelEnum>(Helper.MapEnum(so.SolventChannelB), so.SolventChannelBSpecified, ((PumpForTime)FullDefault).SolventChannelB, SolventChannelBSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.PumpForTime so = (Serializer.PumpForTime)serObj;
            // Values are written whatever their flags say, and each flag is copied next to its
            // value.
            so.PumpOnTime = PumpOnTime;

            so.Flow = Flow;
            so.FlowSpecified = FlowSpecified;
            // Helper.MapEnum converts between the business and serializer solvent-channel enums,
            // in this direction and in the reverse one used by OnCopyFromSerializer.
            so.SolventChannelA = Helper.MapEnum(SolventChannelA);
            so.SolventChannelASpecified = SolventChannelASpecified;
            so.SolventChannelB = Helper.MapEnum(SolventChannelB);
            so.SolventChannelBSpecified = SolventChannelBSpecified;
        }

        protected override string GetParameter()
        {
            // The resource template gets the on-time, its unit and the helper's text for this
            // entry as arguments 0, 1 and 2; a null unit is formatted as empty text.
            return string.Format(FlexCubeMethodResources.String_TTPumpOnWithParameters, PumpOnTime, PumpOnTime_Unit, Helper.TTPumpForHelper.GetParameter(this));
        }
        #endregion
    }
}
