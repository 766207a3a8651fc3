/*
 * Holds one purge channel's settings for the CapNano purging command: an Enabled flag, a flow and
 * a duration, each value with unit, format and input-mask text. Flow and its texts are read from a
 * FlowValueHelperMl built in the constructor, which is given this object's OnPropertyChanged as a
 * callback. Duration and its texts live in plain fields of this class. OnCopyFrom copies every
 * property from another instance of this class. The serializer methods move only Enabled, Flow and
 * Duration to and from the Serializer type of the same name that CreateSerializerObject supplies.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// CommandCapNanoPurgeChannelType business object class
    /// </summary>
    public sealed class CommandCapNanoPurgeChannelType : CommandBaseType, ICommandCapNanoPurgeChannelType
    {
        # region constructor/destructor
        /// <summary>
        /// SetupUnits runs before the flow helper exists. Init is then given OnPropertyChanged, so
        /// the helper can raise change notifications under this object's name.
        /// </summary>
        public CommandCapNanoPurgeChannelType(PumpConfig configuration) : base(configuration)
        {
            this.SetupUnits();
            m_flowHelper = new FlowValueHelperMl(configuration, this, "Flow");

            m_flowHelper.Init(OnPropertyChanged);
            
        }

        #endregion
        #region BusinessObject methods

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base class copies its own state first, then this class copies the channel
            // fields.
            base.OnCopyFrom(src);  // dont forget it
            // The cast throws InvalidCastException if src is any other business-object type.
            CommandCapNanoPurgeChannelType tmp = (CommandCapNanoPurgeChannelType)src;
            Enabled = tmp.Enabled;
            Flow = tmp.Flow;
            // The Flow_FormatString, Flow_InputMask and Flow_Unit setters are empty, so these
            // three assignments change nothing; those texts always come from this object's own
            // flow helper.
            Flow_FormatString = tmp.Flow_FormatString;
            Flow_InputMask = tmp.Flow_InputMask;
            Flow_Unit = tmp.Flow_Unit;
            Duration = tmp.Duration;
            Duration_FormatString = tmp.Duration_FormatString;
            Duration_InputMask = tmp.Duration_InputMask;
            Duration_Unit = tmp.Duration_Unit;
        }
        #endregion

        # region Serializer methods
        /// <summary>
        /// Only Enabled, Flow and Duration come from the serializer object. Unit, format and mask
        /// texts keep whatever values they already had.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);  // dont forget it
            Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType serializerObject =
               (Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType)serObj;
            Enabled = serializerObject.Enabled;
            Flow = serializerObject.Flow;
            Duration = serializerObject.Duration;
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);  // dont forget it
            Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType serializerObject =
              (Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType)serObj;
            serializerObject.Enabled = Enabled;
            serializerObject.Flow = Flow;
            serializerObject.Duration = Duration;
        }
        #endregion

        #region Properties
		#region Enabled
        private bool m_enabled;
        public bool Enabled
        {
            get { return m_enabled; }
            set
            {
                // PropertyChanged is raised only when the value actually changes, so assigning the
                // current value again is silent.
                if (m_enabled != value)
                {
                    m_enabled = value;
                    OnPropertyChanged("Enabled");
                }
            }
        }

        #endregion
        #region  Flow
        public double Flow
        {
            get { return m_flowHelper.Value; }
            set
            {
               // The assigned value passes through Helper.NormalizeDoubleValue with 5 before the
               // helper stores it. The getter returns what the helper holds, not the raw argument.
               m_flowHelper.Value = Helper.NormalizeDoubleValue(value, 5);
            }
        }

        
        /// <summary>
        /// This is a second view of the flow, kept by the same helper. Writes are normalized the
        /// same way as Flow.
        /// </summary>
        public double Flow_DisplayValue
        {
           get { return m_flowHelper.DisplayValue; }
           set { m_flowHelper.DisplayValue = Helper.NormalizeDoubleValue(value, 5); }
        }

        
        /// <summary>
        /// The setter is empty; the unit text is always read from the flow helper.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit { get { return m_flowHelper.Unit; } set { } }

        [IncludeIntoReport(false)][NoLimitCheck(true)]        
        public string Flow_FormatString { get { return m_flowHelper.FormatString; }  set { } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_InputMask { get { return m_flowHelper.InputMask; } set { } }
        #endregion
        #region Duration
        private double m_duration;
        public double Duration
        {
            get { return m_duration; }
            set
            {
                // This is an exact double comparison. Because NaN != NaN is true, assigning NaN
                // raises a notification every time.
                if (m_duration != value)
                {
                    m_duration = value;
                    OnPropertyChanged("Duration");
                }
            }
        }

        private string m_duration_FormatString;
        /// <summary>
        /// The backing field m_duration_Unit is declared further down, after Duration_InputMask.
        /// </summary>
        [IncludeIntoReport(false)][NoLimitCheck(true)]
        public string Duration_Unit
        {
            get { return m_duration_Unit; }
            set
            {
                if (m_duration_Unit != value)
                {
                    m_duration_Unit = value;
                    OnPropertyChanged("Duration_Unit");
                }
            }
        }

        [IncludeIntoReport(false)][NoLimitCheck(true)]
        public string Duration_FormatString
        {
            get { return m_duration_FormatString; }
            set
            {
                if (m_duration_FormatString != value)
                {
                    m_duration_FormatString = value;
                    OnPropertyChanged("Duration_FormatString");
                }
            }
        }

        private string m_duration_InputMask;
        [NoLimitCheck(true)]      [IncludeIntoReport(false)]
        public string Duration_InputMask
        {
            get { return m_duration_InputMask; }
            set
            {
                if (m_duration_InputMask != value)
                {
                    m_duration_InputMask = value;
                    OnPropertyChanged("Duration_InputMask");
                }
            }
        }

        private string m_duration_Unit;
        #endregion

        /// <summary>
        /// This field is set once in the constructor and is the only storage for Flow and its unit,
        /// format and mask texts.
        /// </summary>
        FlowValueHelperMl m_flowHelper;
        #endregion
    }
}
