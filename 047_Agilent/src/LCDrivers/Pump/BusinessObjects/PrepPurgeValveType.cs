/*
 * Models purge valve settings: a purge mode, a duration, a flow and the B, C and D solvent
 * percentages, with A derived as the remainder. Setting PrepPurgeMode recomputes the IsFlowUsed
 * and IsDurationUsed flags. The OnPropertyChanged override adds a CompositionA notification
 * whenever B, C or D changes. Copying from another instance also carries the unit, format and
 * input mask strings, but the serializer round trip carries only mode, duration, flow and B, C, D.
 * The mode is translated between the two enum types by the MapPrepPurgeMode overloads.
 */
using System;
using Agilent.LCDrivers.Pump.Resources;
using Agilent.DriverBase.DriverBaseBO;

using SerializerNames = Agilent.LCDrivers.Pump.Serializer;
using SerializerTypes = Agilent.LCDrivers.Pump.Serializer;

using Naming = Agilent.LCDrivers.Pump.Serializer.Naming;
using SIntraLevelMethods = Agilent.DriverBase.SharedObjects.IntraLevelMethods;
using IIntraLevelMethods = Agilent.DriverBase.DriverBaseBO.IntraLevelMethods;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class PrepPurgeValveType : DriverBase.DriverBaseBO.DeviceSettingsPart, IPrepPurgeValveType
    {
        public PrepPurgeValveType(PumpDeviceSettings deviceSettings)
            : base(deviceSettings)
        {
            //bo-Initialize-Start
            SetupUnits();
            //bo-Initialize-End
        }

        //bo-Properties-Start

        private bool m_isFlowUsed;

        /// <summary>
        /// Derived flag kept in step with PrepPurgeMode by UpdateFlow. Its setter is internal, and
        /// the flag is neither copied nor serialized, so it is recomputed only when the mode
        /// changes.
        /// </summary>
        public bool IsFlowUsed
        {
            get { return m_isFlowUsed; }

            internal set
            {
                if (m_isFlowUsed != value)
                {
                    m_isFlowUsed = value;

                    OnPropertyChanged("IsFlowUsed");
                }
            }
        }


        private bool m_isDurationUsed;

        public bool IsDurationUsed
        {
            get { return m_isDurationUsed; }

            internal set
            {
                if (m_isDurationUsed != value)
                {
                    m_isDurationUsed = value;

                    OnPropertyChanged("IsDurationUsed");
                }
            }
        }

        /// <summary>
        /// Percentages for B, C and D only; there is no field for A, because CompositionA computes
        /// it from these three.
        /// </summary>
        private double compositionBField;
        private double compositionCField;
        private double compositionDField;

        /// <summary>
        /// Remainder to 100: with B = 20, C = 10 and D = 5 the result is 100 - 20 - 10 - 5 = 65.
        /// Nothing clamps it, so B + C + D above 100 gives a negative value, e.g. B = 60 and C = 50
        /// give -10.
        /// </summary>
        public double CompositionA
        {
            get { return 100 - CompositionB - CompositionC - CompositionD; }
        }

        public double CompositionB
        {
            get { return compositionBField; }

            set
            {
                if (value != compositionBField)
                {
                    compositionBField = value;

                    OnPropertyChanged("CompositionB");
                }
            }
        }

        public double CompositionC
        {
            get { return compositionCField; }

            set
            {
                if (value != compositionCField)
                {
                    compositionCField = value;

                    OnPropertyChanged("CompositionC");
                }
            }
        }

        public double CompositionD
        {
            get { return compositionDField; }

            set
            {
                if (value != compositionDField)
                {
                    compositionDField = value;

                    OnPropertyChanged("CompositionD");
                }
            }
        }

        /// <summary>
        /// True for every mode except Off, so both NoTimeLimit and DefinedDuration use a flow.
        /// </summary>
        private void UpdateFlow()
        {
            IsFlowUsed = PrepPurgeMode != PrepPurgeModeEnum.Off;
        }

        /// <summary>
        /// True only for DefinedDuration; Off and NoTimeLimit leave the duration unused.
        /// </summary>
        private void UpdateDuration()
        {
            IsDurationUsed = PrepPurgeMode == PrepPurgeModeEnum.DefinedDuration;
        }


        private PrepPurgeModeEnum m_prepPurgeMode;

        /// <summary>
        /// On a real change the mode notification fires first, then UpdateFlow and UpdateDuration
        /// refresh the two flags, each raising its own notification only if it flips. Example: Off
        /// to DefinedDuration sets both flags true; DefinedDuration to NoTimeLimit keeps IsFlowUsed
        /// true and clears IsDurationUsed.
        /// </summary>
        public PrepPurgeModeEnum PrepPurgeMode
        {
            get { return m_prepPurgeMode; }

            set
            {
                if (m_prepPurgeMode != value)
                {
                    m_prepPurgeMode = value;

                    OnPropertyChanged("PrepPurgeMode");

                    UpdateFlow();
                    UpdateDuration();
                }
            }
        }


        private double m_duration;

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

        /// <summary>
        /// The unit, format string and input mask for Duration are plain strings with no checks.
        /// OnCopyFrom copies them, but they are never written to or read from the serializer
        /// object.
        /// </summary>
        private string m_duration_Unit;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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

        private string m_duration_FormatString;

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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

        private double m_flow;

        public double Flow
        {
            get { return m_flow; }

            set
            {
                if (m_flow != value)
                {
                    //Flow setting is in steps of 0.01ml/min supported, further digits
                    //will get lost in rounding to device.
                    m_flow = Helper.NormalizeDoubleValue(value, 2);

                    OnPropertyChanged("Flow");
                }
            }
        }

        /// <summary>
        /// Same handling as the Duration strings: copied between instances only, never serialized.
        /// </summary>
        private string m_flow_Unit;

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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

        private string m_flow_FormatString;

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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

        private string m_flow_InputMask;
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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
        }							//bo-Properties-End

        /// <summary>
        /// The base notification runs first, and a change to B, C or D then also notifies
        /// CompositionA, because its value is computed from them. The nested call re-enters this
        /// override with CompositionA, which matches no branch, so the recursion stops after one
        /// level.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "CompositionB")
            {
                OnPropertyChanged("CompositionA");
            }
            if (propertyName == "CompositionC")
            {
                OnPropertyChanged("CompositionA");
            }
            if (propertyName == "CompositionD")
            {
                OnPropertyChanged("CompositionA");
            }
        }


        #region SerializerType

        protected override object CreateSerializerObject()
        {
            //bo-CreateSerializerObject-Start
            return new SerializerTypes.PrepPurgeValveType();
            //bo-CreateSerializerObject-End
        }

        /// <summary>
        /// The mode is copied first, so IsFlowUsed and IsDurationUsed are already updated before
        /// the values they govern are assigned. Unit, format and mask strings are copied here,
        /// unlike in the serializer methods, and CompositionA follows from the last three
        /// assignments.
        /// </summary>
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            //bo-OnCopyFrom-Start
            PrepPurgeValveType srcObj = (PrepPurgeValveType)src; // throws InvalidCastException

            PrepPurgeMode = srcObj.PrepPurgeMode;

            Duration = srcObj.Duration;

            Duration_FormatString = srcObj.Duration_FormatString;

            Duration_InputMask = srcObj.Duration_InputMask;

            Duration_Unit = srcObj.Duration_Unit;

            Flow = srcObj.Flow;

            Flow_FormatString = srcObj.Flow_FormatString;

            Flow_InputMask = srcObj.Flow_InputMask;

            Flow_Unit = srcObj.Flow_Unit;

            CompositionB = srcObj.CompositionB;

            CompositionC = srcObj.CompositionC;

            CompositionD = srcObj.CompositionD;						//bo-OnCopyFrom-End	
        }

        /// <summary>
        /// Reads only mode, duration, flow and B, C, D; the unit, format and mask strings keep
        /// whatever values they had. Flow goes through its setter and is normalized to two
        /// decimals. An unknown serializer mode makes MapPrepPurgeMode throw ArgumentException
        /// before any other field is read.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            //bo-OnCopyFromSerializer-Start
            SerializerTypes.PrepPurgeValveType serObjTyped = (SerializerTypes.PrepPurgeValveType)serObj; // throws InvalidCastException

            PrepPurgeMode = MapPrepPurgeMode(serObjTyped.PrepPurgeMode);

            Duration = serObjTyped.Duration;

            Flow = serObjTyped.Flow;

            CompositionB = serObjTyped.CompositionB;

            CompositionC = serObjTyped.CompositionC;

            CompositionD = serObjTyped.CompositionD;

            //bo-OnCopyFromSerializer-End
        }

        /// <summary>
        /// Writes the same six values that OnCopyFromSerializer reads. CompositionA is not stored
        /// and is recomputed from B, C and D after loading.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            //bo-OnCopyToSerializer-Start
            SerializerTypes.PrepPurgeValveType serObjTyped = (SerializerTypes.PrepPurgeValveType)serObj; // throws InvalidCastException

            serObjTyped.PrepPurgeMode = MapPrepPurgeMode(PrepPurgeMode);

            serObjTyped.Duration = Duration;

            serObjTyped.Flow = Flow;

            serObjTyped.CompositionB = CompositionB;

            serObjTyped.CompositionC = CompositionC;

            serObjTyped.CompositionD = CompositionD;
            //bo-OnCopyToSerializer-End
        }

        #endregion
        /// <summary>
        /// Maps each serializer mode to the member of the same name; any other value, such as an
        /// out-of-range cast integer, throws an ArgumentException that names the value.
        /// </summary>
        static private PrepPurgeModeEnum MapPrepPurgeMode(SerializerTypes.PrepPurgeModeEnum src)
        {
            switch (src)
            {
                case SerializerTypes.PrepPurgeModeEnum.Off: return PrepPurgeModeEnum.Off;
                case SerializerTypes.PrepPurgeModeEnum.DefinedDuration: return PrepPurgeModeEnum.DefinedDuration;
                case SerializerTypes.PrepPurgeModeEnum.NoTimeLimit: return PrepPurgeModeEnum.NoTimeLimit;
                default: throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Inverse of the overload above, used when writing. The three members map one to one, so a
        /// round trip returns the starting mode.
        /// </summary>
        static private Agilent.LCDrivers.Pump.Serializer.PrepPurgeModeEnum MapPrepPurgeMode(PrepPurgeModeEnum src)
        {
            switch (src)
            {
                case PrepPurgeModeEnum.Off: return SerializerTypes.PrepPurgeModeEnum.Off;
                case PrepPurgeModeEnum.NoTimeLimit: return SerializerTypes.PrepPurgeModeEnum.NoTimeLimit;
                case PrepPurgeModeEnum.DefinedDuration: return SerializerTypes.PrepPurgeModeEnum.DefinedDuration;
                default: throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }
        }
    }
}
