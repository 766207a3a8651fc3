/*
 * Holds the preparative purge settings of a pump: a purge mode, a duration and a flow, each with
 * unit, format and input-mask strings for display, and the B, C and D solvent compositions.
 * Composition A is never stored; it is derived as the remainder of 100 and re-announced whenever
 * B, C or D change. Setting the mode recomputes two read-only flags, IsFlowUsed and
 * IsDurationUsed. Copying from another instance carries every stored value including the display
 * strings, while the serializer round trip carries only mode, duration, flow and compositions,
 * translating the mode between two separate enum types case by case.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

using S = Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public partial interface IPrepPurgeValveType
    {
    }

    /// <summary>
    /// Business object related to the preparative purge of the pump.
    /// </summary>
    public sealed class PrepPurgeValveType : DeviceSettingsPart, IPrepPurgeValveType
    {
        #region --- construction / destruction  -------------------
        public PrepPurgeValveType(PumpDeviceSettings deviceSettings)
            : base(deviceSettings)
        {
            // SetupUnits runs once during construction, before any value is copied in.
            SetupUnits();
        }
        #endregion

        #region --- public data -----------------------------------
        #region IsFlowUsed
        /// <summary>
        /// Gets or sets a value indicating whether Flow is used or not.
        /// </summary>
        /// <value><c>true</c> if Flow is used; otherwise, <c>false</c>.</value>
        public bool IsFlowUsed
        {
            get { return m_isFlowUsed; }
            // The setter is internal; inside this class it is driven only by UpdateFlow, so it
            // follows PrepPurgeMode.
            internal set
            {
                if (m_isFlowUsed != value)
                {
                    m_isFlowUsed = value;
                    OnPropertyChanged("IsFlowUsed");
                }
            }
        }
        private bool m_isFlowUsed;
        #endregion

        #region IsDurationUsed
        /// <summary>
        /// Gets or sets a value indicating whether Duration is used or not.
        /// </summary>
        /// <value><c>true</c> if Duration is used; otherwise, <c>false</c>.</value>
        public bool IsDurationUsed
        {
            get { return m_isDurationUsed; }
            // Like IsFlowUsed, this is set only from the mode logic inside this class.
            internal set
            {
                if (m_isDurationUsed != value)
                {
                    m_isDurationUsed = value;
                    OnPropertyChanged("IsDurationUsed");
                }
            }
        }
        private bool m_isDurationUsed;
        #endregion

        #region CompositionA
        /// <summary>
        /// Gets the calculated composition A (100% - B - C - D)
        /// </summary>
        public double CompositionA
        {
            // Computed on every read with no clamping. For example B = 20, C = 10, D = 5 gives 65,
            // while B = 60, C = 50 gives -10.
            get { return 100 - CompositionB - CompositionC - CompositionD; }
        }
        #endregion

        #region CompositionB
        /// <summary>
        /// Gets or sets the composition of component B
        /// </summary>
        public double CompositionB
        {
            get
            {
                return this.compositionBField;
            }
            set
            {
                // The comparison is exact double equality, so any difference at all raises
                // "CompositionB", which the override below extends to "CompositionA".
                if (value != this.compositionBField)
                {
                    this.compositionBField = value;
                    this.OnPropertyChanged("CompositionB");
                }
            }
        }
        private double compositionBField;
        #endregion

        #region CompositionC
        /// <summary>
        /// Gets or sets the composition of component C
        /// </summary>
        public double CompositionC
        {
            get
            {
                return this.compositionCField;
            }
            set
            {
                if (value != this.compositionCField)
                {
                    this.compositionCField = value;
                    this.OnPropertyChanged("CompositionC");
                }
            }
        }
        private double compositionCField;
        #endregion

        #region CompositionD
        /// <summary>
        /// Gets or sets the composition of component D
        /// </summary>
        public double CompositionD
        {
            get
            {
                return this.compositionDField;
            }
            set
            {
                if (value != this.compositionDField)
                {
                    this.compositionDField = value;
                    this.OnPropertyChanged("CompositionD");
                }
            }
        }
        private double compositionDField;
        #endregion

        #region UpdateFlow
        /// <summary>
        /// Chnages Flow accorfing to mode selection
        /// </summary>
        private void UpdateFlow()
        {
            // Flow counts as used in every mode except Off, so both DefinedDuration and
            // NoTimeLimit set it to true.
            IsFlowUsed = !(PrepPurgeMode == PrepPurgeModeEnum.Off);
        }
        #endregion

        #region UpdateDuration
        /// <summary>
        /// Chnages Duration according to mode selection
        /// </summary>
        private void UpdateDuration()
        {
            // Duration counts as used only in DefinedDuration. Together with UpdateFlow this gives
            // Off: neither, NoTimeLimit: flow only, DefinedDuration: both.
            IsDurationUsed = (PrepPurgeMode == PrepPurgeModeEnum.DefinedDuration);
        }
        #endregion

        #region PrepPurgeMode
        /// <summary>
        /// prep purge mode
        /// </summary>
        public PrepPurgeModeEnum PrepPurgeMode
        {
            get { return m_prepPurgeMode; }
            set
            {
                // The two flags are recomputed only when the mode actually changes. Until the
                // first change they keep their default of false, whatever the field's initial enum
                // value.
                if (m_prepPurgeMode != value)
                {
                    m_prepPurgeMode = value;
                    OnPropertyChanged("PrepPurgeMode");
                    // UpdateFlow and UpdateDuration run after the mode notification, so listeners
                    // to "PrepPurgeMode" see the new mode before the flag notifications arrive.
                    UpdateFlow();
                    UpdateDuration();
                }
            }
        }
        private PrepPurgeModeEnum m_prepPurgeMode;
        #endregion

        #region Duration
        /// <summary>
        /// Duration of optional purge cycle
        /// </summary>
        public double Duration
        {
            get { return m_duration; }
            set
            {
                // Exact double comparison; the value is stored as given.
                if (m_duration != value)
                {
                    m_duration = value;
                    OnPropertyChanged("Duration");
                }
            }
        }
        private double m_duration;
        // not user visible, only for GUI handling here
        [IncludeIntoReport(false), NoLimitCheck(true)]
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
        private string m_duration_Unit;
        [IncludeIntoReport(false), NoLimitCheck(true)]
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
        private string m_duration_FormatString;
        [IncludeIntoReport(false), NoLimitCheck(true)]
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
        private string m_duration_InputMask;
        #endregion

        #region Flow
        /// <summary>
        /// Flow during prep purge cycle.
        /// </summary>
        public double Flow
        {
            get { return m_flow; }
            set
            {
                // The incoming value is compared with the stored value, which is already
                // normalized, and the result of Helper.NormalizeDoubleValue is what gets stored.
                // The getter can therefore return something other than the value just assigned.
                if (m_flow != value)
                {
                    m_flow = Helper.NormalizeDoubleValue(value, 3);
                    OnPropertyChanged("Flow");
                }
            }
        }
        private double m_flow;
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get { return m_flow_Unit; }
            set
            {
                if (m_flow_Unit != value)
                {
                    m_flow_Unit = value;
                    OnPropertyChanged("Flow_Unit");
                }
            }
        }
        private string m_flow_Unit;
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Flow_FormatString
        {
            get { return m_flow_FormatString; }
            set
            {
                if (m_flow_FormatString != value)
                {
                    m_flow_FormatString = value;
                    OnPropertyChanged("Flow_FormatString");
                }
            }
        }
        private string m_flow_FormatString;
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get { return m_flow_InputMask; }
            set
            {
                if (m_flow_InputMask != value)
                {
                    m_flow_InputMask = value;
                    OnPropertyChanged("Flow_InputMask");
                }
            }
        }
        private string m_flow_InputMask;
        #endregion
        #endregion


        #region --- INotifyPropertyChanged-related methods --------
        /// <summary>
        /// Extends every change notification. After the base raises the named property, a change to
        /// B, C or D also raises "CompositionA", because that property has no setter of its own.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "CompositionB":
                    // This recursive call re-enters the override with "CompositionA", which falls
                    // through to default, so the recursion stops after one level.
                    OnPropertyChanged("CompositionA");
                    break;

                case "CompositionC":
                    OnPropertyChanged("CompositionA");
                    break;

                case "CompositionD":
                    OnPropertyChanged("CompositionA");
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region --- Serialization-related methods -----------------
        protected override object CreateSerializerObject()
        {
            return new S.PrepPurgeValveType();
        }
        /// <summary>
        /// The base part copies first; the cast throws InvalidCastException if src is not a
        /// PrepPurgeValveType.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var srcT = (PrepPurgeValveType)src;
            // The mode is copied first and through its setter, which also recomputes IsFlowUsed
            // and IsDurationUsed. That is why those two internal flags are not copied directly.
            PrepPurgeMode = srcT.PrepPurgeMode;
            Duration = srcT.Duration;
            Duration_FormatString = srcT.Duration_FormatString;
            Duration_InputMask = srcT.Duration_InputMask;
            Duration_Unit = srcT.Duration_Unit;
            // Flow passes through its setter again, so the copied value is normalized a second
            // time.
            Flow = srcT.Flow;
            Flow_FormatString = srcT.Flow_FormatString;
            Flow_InputMask = srcT.Flow_InputMask;
            Flow_Unit = srcT.Flow_Unit;
            // Each of B, C and D may raise its own notification plus one for CompositionA, so
            // CompositionA can be announced up to three times during one copy.
            CompositionB = srcT.CompositionB;
            CompositionC = srcT.CompositionC;
            CompositionD = srcT.CompositionD;
        }
        /// <summary>
        /// Only the mode, duration, flow and compositions come from the serializer. The unit,
        /// format and input-mask strings keep whatever this object already held.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var o = (S.PrepPurgeValveType)serObj;
            // The serializer enum is translated by the overload below; a value outside its three
            // cases throws ArgumentException and stops the copy, leaving only the base part's
            // changes applied.
            PrepPurgeMode = MapPrepPurgeMode(o.PrepPurgeMode);
            Duration = o.Duration;
            Flow = o.Flow;
            CompositionB = o.CompositionB;
            CompositionC = o.CompositionC;
            CompositionD = o.CompositionD;
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var o = (S.PrepPurgeValveType)serObj;
            // The mode is written through the opposite overload, which throws for any business
            // enum value other than the three handled ones.
            o.PrepPurgeMode = MapPrepPurgeMode(PrepPurgeMode);
            o.Duration = Duration;
            o.Flow = Flow;
            o.CompositionB = CompositionB;
            o.CompositionC = CompositionC;
            o.CompositionD = CompositionD;
        }
        /// <summary>
        /// Translates case by case rather than by numeric value, so the two enum types need not
        /// share underlying numbers. An unknown value throws ArgumentException whose message
        /// includes that value's text.
        /// </summary>
        private static PrepPurgeModeEnum MapPrepPurgeMode(S.PrepPurgeModeEnum src)
        {
            switch (src)
            {
                case S.PrepPurgeModeEnum.Off: return PrepPurgeModeEnum.Off;
                case S.PrepPurgeModeEnum.DefinedDuration: return PrepPurgeModeEnum.DefinedDuration;
                case S.PrepPurgeModeEnum.NoTimeLimit: return PrepPurgeModeEnum.NoTimeLimit;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        /// <summary>
        /// Mirror of the overload above for the write direction, with the same three cases and the
        /// same exception for anything else.
        /// </summary>
        private static S.PrepPurgeModeEnum MapPrepPurgeMode(PrepPurgeModeEnum src)
        {
            switch (src)
            {
                case PrepPurgeModeEnum.Off: return S.PrepPurgeModeEnum.Off;
                case PrepPurgeModeEnum.NoTimeLimit: return S.PrepPurgeModeEnum.NoTimeLimit;
                case PrepPurgeModeEnum.DefinedDuration: return S.PrepPurgeModeEnum.DefinedDuration;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        #endregion

    } // class
} // namespace
