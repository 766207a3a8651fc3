/*
 * Holds one time-table entry that runs the pump until a given volume is delivered, with an
 * optional flow and two optional solvent channels, each paired with a Specified flag. Value
 * setters raise OnPropertyChanged only on a real change, while the flags change without notice.
 * OnCopyFrom clones another PumpForVolume. OnCopyFromSerializer and OnCopyToSerializer move data
 * to and from the Serializer.PumpForVolume made by CreateSerializerObject, with Helper.MapEnum
 * mapping the channels. GetParameter renders the volume, its unit and the shared pump-for helper's
 * text.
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
    /// FlexCubeMethod: business object representing a PumpForVolumeType
    /// </summary>
    public sealed class PumpForVolume : TimeTableEntryBaseType, ITTPumpForVolume, ITTPumpFor
    {
        #region Internal state
        /// <summary>
        /// Volume as a double; it has no Specified flag, so each copy and serializer method here
        /// transfers it without any check.
        /// </summary>
        private System.Double m_volumeField;

        private System.Double m_flowField;

        /// <summary>
        /// Set from the serialized flag only when ContainsInfrastructureData is false; otherwise
        /// OnCopyFromSerializer keeps the current flag.
        /// </summary>
        private Boolean m_flowFieldSpecified;

        private TTSolventChannelEnum m_solventChannelAField;

        private Boolean m_solventChannelAFieldSpecified;

        private TTSolventChannelEnum m_solventChannelBField;

        private Boolean m_solventChannelBFieldSpecified;

        /// <summary>
        /// Unit, format and input-mask strings for volume and flow; the copy and serializer
        /// overrides in this class neither read nor write them.
        /// </summary>
        private System.String m_volume_Unit;

        private System.String m_volume_FormatString;

        private System.String m_volume_InputMask;

        private System.String m_flow_Unit;

        private System.String m_flow_FormatString;

        private System.String m_flow_InputMask;

        /// <summary>
        /// Forwards root and data type to the base; all fields keep their defaults: zero numbers,
        /// zero-valued enums, false flags and null strings.
        /// </summary>
        public PumpForVolume(MethodBaseType root, MethodPart.DataType type)
            : base(root, type)
        {}

        /// <summary>
        /// Forwards limits, full default and default data to the base; OnCopyFromSerializer later
        /// casts the base's FullDefault to PumpForVolume, so it must be of that type.
        /// </summary>
        public PumpForVolume(MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        { }

        public System.Double Volume
        {
            get
            {
                return this.m_volumeField;
            }
            set
            {
                // Change guard: setting 2.5 over 2.5 stays silent, while 2.5 to 4.0 stores the
                // value and raises "Volume".
                if (this.m_volumeField != value)
                {
                    this.m_volumeField = value;
                    OnPropertyChanged("Volume");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Volume_Unit
        {
            get
            {
                return m_volume_Unit;
            }
            set
            {
                if (m_volume_Unit != value)
                {
                    m_volume_Unit = value;
                    this.OnPropertyChanged("Volume_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Volume_FormatString
        {
            get
            {
                return m_volume_FormatString;
            }
            set
            {
                if (m_volume_FormatString != value)
                {
                    m_volume_FormatString = value;
                    this.OnPropertyChanged("Volume_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Volume_InputMask
        {
            get
            {
                return m_volume_InputMask;
            }
            set
            {
                if (m_volume_InputMask != value)
                {
                    m_volume_InputMask = value;
                    this.OnPropertyChanged("Volume_InputMask");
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
                // NaN compares unequal to itself, so each NaN assignment stores it again and
                // raises "Flow".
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

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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
        /// The Specified flags raise no change notification.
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
        #endregion

        #region Overrides
        /// <summary>
        /// OnCopyFromSerializer and OnCopyToSerializer cast their argument to this same type.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpForVolume();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Runs after the base copy; a src of another type makes this cast throw
            // InvalidCastException. The unit, format and mask strings stay untouched.
            PumpForVolume bo = (PumpForVolume)src;
            Volume = bo.Volume;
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
            Serializer.PumpForVolume so = (Serializer.PumpForVolume)serObj;
            Volume = so.Volume;
            // For infrastructure data, a serialized value replaces the current one only when its
            // flag is set; for example, SolventChannelBSpecified false keeps SolventChannelB. The
            // local flags are not changed.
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
                // These flags must be set first, because the FromSer calls below pass them back in
                // as their final argument.
                FlowSpecified = so.FlowSpecified;
                SolventChannelASpecified = so.SolventChannelASpecified;
                SolventChannelBSpecified = so.SolventChannelBSpecified;

                // Each result is resolved from the serialized value, its flag, the same property
                // of FullDefault cast to PumpForVolume, and the local flag. A null or differently
                // typed FullDefault throws here.
                Flow = FromSerDouble(so.Flow, so.FlowSpecified, ((PumpForVolume)FullDefault).Flow, FlowSpecified);
                SolventChannelA = FromSerEnum<TTSolventChannelEnum>(Helper.MapEnum(so.SolventChannelA), so.SolventChannelASpecified, ((PumpForVolume)FullDefault).SolventChannelA, SolventChannelASpecified);
                SolventChannelB = FromSerEnum<TTSolventChannelEnum>(Helper.MapEnum(so.SolventChannelB), so.SolventChannelBSpecified, ((PumpForVolume)FullDefault).SolventChannelB, SolventChannelBSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.PumpForVolume so = (Serializer.PumpForVolume)serObj;
            // Every value is written unconditionally and its flag copied alongside, so unspecified
            // values still carry their current contents.
            so.Volume = Volume;

            so.Flow = Flow;
            so.FlowSpecified = FlowSpecified;
            // Helper.MapEnum converts the business channel enum to the serializer's;
            // OnCopyFromSerializer uses the reverse mapping.
            so.SolventChannelA = Helper.MapEnum(SolventChannelA);
            so.SolventChannelASpecified = SolventChannelASpecified;
            so.SolventChannelB = Helper.MapEnum(SolventChannelB);
            so.SolventChannelBSpecified = SolventChannelBSpecified;
        }

        protected override string GetParameter()
        {
            // Uses the same String_TTPumpOnWithParameters template as PumpForTime, filling
            // arguments 0 and 1 with Volume and its unit instead of the on-time and its unit; a
            // null unit formats as empty text.
            return string.Format(FlexCubeMethodResources.String_TTPumpOnWithParameters, Volume, Volume_Unit, Helper.TTPumpForHelper.GetParameter(this));
        }
        #endregion
    }
}
