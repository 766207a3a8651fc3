/*
 * Holds the settings of a cap/nanopurge purge channel: an on switch, a flow and a duration, each
 * with display strings. The flow value, its display value and its unit, format and input mask
 * belong to a FlowValueHelperMl built in the constructor; this class only forwards to it and
 * normalizes incoming flow values. Duration and its display strings are plain fields with the same
 * notify-on-change setters as Enabled. Only Enabled, Flow and Duration pass to and from
 * Serializer.CapNanoPurgeChannelType. NotifyCapabilityChanged lets the owner tell the flow helper
 * that the configuration changed.
 */
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Business object which represents the settings of a cap/nanopurge purge channel
    /// </summary>
    public sealed class CapNanoPurgeChannelType : DriverBase.DriverBaseBO.DeviceSettingsPart, ICapNanoPurgeChannelType
    {
        /// <summary>
        /// Created once in the constructor and never replaced; every Flow member reads or writes
        /// through it.
        /// </summary>
        private FlowValueHelperMl m_flowHelper;

        public CapNanoPurgeChannelType(PumpDeviceSettings deviceSettings)
            :
            base(deviceSettings)
        { 
            // Runs while m_flowHelper is still null, so any Flow member reached from SetupUnits
            // would throw NullReferenceException.
            SetupUnits();
            // The helper receives the configuration root, this object and the property name
            // "Flow". Init hands it OnPropertyChanged, and that callback is how flow changes
            // become notifications on this object, since the Flow setters raise none themselves.
            this.m_flowHelper = new FlowValueHelperMl(deviceSettings.Configuration.Root, this, "Flow");
            this.m_flowHelper.Init(this.OnPropertyChanged);
        }

        private bool m_enabled;

        /// <summary>
        /// If TURE, a cap/nanopurge method featuer is on, and the pump pump volume via cap/nanopurge channel during analysis.
        /// </summary>
        public bool Enabled
        {
            get { return this.m_enabled; }
            set
            {
                if (this.m_enabled != value)
                {
                    this.m_enabled = value;
                    OnPropertyChanged("Enabled");
                }
            }
        }
     
        #region Dumping Volume
        public double Flow
        {
            get { return m_flowHelper.Value; }
            // Every value goes through Helper.NormalizeDoubleValue with 5 before the helper stores
            // it. OnCopyFrom and OnCopyFromSerializer assign through this setter, so copied and
            // loaded flows are normalized too.
            set { m_flowHelper.Value = Helper.NormalizeDoubleValue(value, 5); }
        }

        public double Flow_DisplayValue
        {
            get { return m_flowHelper.DisplayValue; }
            // The display-side value gets the same normalization before the helper takes it.
            set { m_flowHelper.DisplayValue = Helper.NormalizeDoubleValue(value, 5); }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)] 
        public string Flow_Unit
        {
            get { return m_flowHelper.Unit; }
            // The setter discards its value, so the unit always comes from the helper. The same
            // holds for the format string and input mask below, which makes the assignments to
            // these three properties in OnCopyFrom change nothing.
            set { }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)] 
        public string Flow_FormatString
        {
            get { return m_flowHelper.FormatString; }
            set { }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)] 
        public string Flow_InputMask
        {
            get { return m_flowHelper.InputMask; }
            set { }
        }

        #endregion

        #region Duration


        private double m_duration;

        /// <summary>
        /// Specifies the duration that during the cap/nanopurge with the given dumping volume.
        /// </summary>	    
        public double Duration
        {
            get { return m_duration; }
            set
            {
                // Unlike Flow, Duration is stored exactly as given, with no normalization.
                if (this.m_duration != value)
                {
                    this.m_duration = value;
                    OnPropertyChanged("Duration");
                }
            }
        }

        private string m_duration_Unit;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)] 
        public string Duration_Unit
        {
            get { return m_duration_Unit; }
            set
            {
                if (this.m_duration_Unit != value)
                {
                    this.m_duration_Unit = value;
                    OnPropertyChanged("Duration_Unit");
                }
            }
        }
        private string m_duration_FormatString;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)] 
        public string Duration_FormatString
        {
            get { return m_duration_FormatString; }
            set
            {
                if (this.m_duration_FormatString != value)
                {
                    this.m_duration_FormatString = value;
                    OnPropertyChanged("Duration_FormatString");
                }
            }
        }
        private string m_duration_InputMask;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)] 
        public string Duration_InputMask
        {
            get { return m_duration_InputMask; }
            set
            {
                if (this.m_duration_InputMask != value)
                {
                    this.m_duration_InputMask = value;
                    OnPropertyChanged("Duration_InputMask");
                }
            }
        }
        #endregion

        #region BO Glue code

        protected override object CreateSerializerObject()
        {
            return new Serializer.CapNanoPurgeChannelType();
        }

        /// <summary>
        /// Casts src directly, so any other IBusinessObject type throws InvalidCastException. Flow
        /// is copied through its normalizing setter, and the Duration display strings are copied as
        /// stored fields.
        /// </summary>
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var SrcCast = (CapNanoPurgeChannelType)src;
            this.Enabled = SrcCast.Enabled;
            this.Flow = SrcCast.Flow;
            this.Flow_FormatString = SrcCast.Flow_FormatString;
            this.Flow_InputMask = SrcCast.Flow_InputMask;
            this.Flow_Unit = SrcCast.Flow_Unit;
            this.Duration = SrcCast.Duration;
            this.Duration_FormatString = SrcCast.Duration_FormatString;
            this.Duration_InputMask = SrcCast.Duration_InputMask;
            this.Duration_Unit = SrcCast.Duration_Unit;
        }

        /// <summary>
        /// Values are assigned straight from the serializer object, with no FromSer helpers. The
        /// Duration display strings keep their current values.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var SerCast = (Serializer.CapNanoPurgeChannelType)serObj;
            this.Enabled = SerCast.Enabled;
            this.Flow = SerCast.Flow;
            this.Duration = SerCast.Duration;
        }

        /// <summary>
        /// Writes Enabled, Flow and Duration as they are; the display strings have no counterpart
        /// in the serializer object.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var SerCast = (Serializer.CapNanoPurgeChannelType)serObj;
            SerCast.Enabled = this.Enabled;
            SerCast.Flow = Flow;
            SerCast.Duration = this.Duration;
        }

        /// <summary>
        /// Forwards to the flow helper's NotifyConfigChanged. The duration fields have no such
        /// hook, so only the flow side reacts to a capability change.
        /// </summary>
        public void NotifyCapabilityChanged()
        {
            this.m_flowHelper.NotifyConfigChanged();
        }

        #endregion
    }
}
