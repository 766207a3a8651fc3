/*
 * Holds the settings for one purge channel: an enable flag, a flow value, and a duration with its
 * own unit, format string and input mask. Flow and all of its display metadata live in
 * m_flowHelper, and every Flow_* member only forwards to it. The duration metadata is kept in
 * fields of this class. OnCopyFrom clones every property from another instance. The serializer
 * pair moves only Enabled, Flow and Duration to and from Serializer.CapNanoPurgeChannelType.
 * NotifyCapabilityChanged passes a configuration change on to the flow helper.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed partial class CapNanoPurgeChannelType : DeviceSettingsPart, ICapNanoPurgeChannelType
    {
        private bool m_enabled;

        private double m_duration;
        private string m_duration_FormatString;
        private string m_duration_InputMask;
        private string m_duration_Unit;

        /// <summary>
        /// Owns the flow value in both its stored and display forms, along with its unit, format
        /// string and input mask; each Flow_* property reads or writes through this helper.
        /// </summary>
        private FlowValueHelperMl m_flowHelper;

        public bool Enabled
        {
            get
            {
                return this.m_enabled;
            }
            set
            {
                // A notification fires only on a real change, so assigning the current value
                // raises no event.
                if (this.m_enabled != value)
                {
                    this.m_enabled = value;
                    this.OnPropertyChanged("Enabled");
                }
            }
        }

        public double Flow
        {
            get
            {
                return m_flowHelper.Value;
            }
            set
            {
                // The value goes through Helper.NormalizeDoubleValue with argument 5 before the
                // helper stores it; this property raises no change event of its own.
                m_flowHelper.Value = Helper.NormalizeDoubleValue(value, 5);
            }
        }

        public double Flow_DisplayValue
        {
            get
            {
                return m_flowHelper.DisplayValue;
            }
            set
            {
                // Uses the same normalization as Flow, but writes to the helper's DisplayValue
                // rather than to Value.
                m_flowHelper.DisplayValue = Helper.NormalizeDoubleValue(value, 5);
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get
            {
                return m_flowHelper.Unit;
            }
            // The setter discards any assigned value, so the unit always comes from the flow
            // helper; the two properties below behave the same way.
            set
            {
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_FormatString
        {
            get
            {
                return m_flowHelper.FormatString;
            }
            set
            {
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get
            {
                return m_flowHelper.InputMask;
            }
            set
            {
            }
        }

        public double Duration
        {
            get
            {
                return this.m_duration;
            }
            set
            {
                // Doubles are compared exactly, so a value that differs only in its last digit
                // still counts as a change and raises Duration.
                if (this.m_duration != value)
                {
                    this.m_duration = value;
                    this.OnPropertyChanged("Duration");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_Unit
        {
            get
            {
                return this.m_duration_Unit;
            }
            set
            {
                if ((this.m_duration_Unit != value))
                {
                    this.m_duration_Unit = value;
                    this.OnPropertyChanged("Duration_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_FormatString
        {
            get
            {
                return this.m_duration_FormatString;
            }
            set
            {
                if ((this.m_duration_FormatString != value))
                {
                    this.m_duration_FormatString = value;
                    this.OnPropertyChanged("Duration_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_InputMask
        {
            get
            {
                return this.m_duration_InputMask;
            }
            set
            {
                if ((this.m_duration_InputMask != value))
                {
                    this.m_duration_InputMask = value;
                    this.OnPropertyChanged("Duration_InputMask");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.CapNanoPurgeChannelType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Throws InvalidCastException if src is another part type; callers must pass a
            // CapNanoPurgeChannelType.
            CapNanoPurgeChannelType srcT = (CapNanoPurgeChannelType)(src);

            this.Enabled = srcT.Enabled;

            this.Flow = srcT.Flow;

            // Flow_FormatString, Flow_InputMask and Flow_Unit have empty setters, so these three
            // assignments leave the helper's metadata as it is.
            this.Flow_FormatString = srcT.Flow_FormatString;

            this.Flow_InputMask = srcT.Flow_InputMask;

            this.Flow_Unit = srcT.Flow_Unit;

            this.Duration = srcT.Duration;

            this.Duration_FormatString = srcT.Duration_FormatString;

            this.Duration_InputMask = srcT.Duration_InputMask;

            this.Duration_Unit = srcT.Duration_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.CapNanoPurgeChannelType srcT = (Serializer.CapNanoPurgeChannelType)serObj;

            //// copy the owned 'simple' properties
            this.Enabled = srcT.Enabled;

            // Flow is set through its property, so a loaded value is normalized in the same way as
            // a value entered directly.
            this.Flow = srcT.Flow;

            this.Duration = srcT.Duration;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);


            Serializer.CapNanoPurgeChannelType destT = (Serializer.CapNanoPurgeChannelType)serObj;

            //// copy the 'simple' properties
            destT.Enabled = this.Enabled;

            // Only these three values are written; the duration unit, format string and input mask
            // are not persisted here.
            destT.Flow = this.Flow;

            destT.Duration = this.Duration;
        }
        
        public void NotifyCapabilityChanged()
        {
            // Only the flow helper is told; the duration metadata fields stay unchanged when the
            // capability changes.
            m_flowHelper.NotifyConfigChanged();            
        }
    }
}
