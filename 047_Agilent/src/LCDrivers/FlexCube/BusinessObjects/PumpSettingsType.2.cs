/*
 * Holds a FlexCube pump's settings: the on/off switch, the actual pump state, the flow,
 * auto-initialize, and an execution mode with nested settings for pumping for a time or for a
 * volume. Whether the time or volume settings count as specified is worked out again from
 * ExecutionAllowed and Execution each time the switch, AutoInitialize or Execution changes. Those
 * two flags decide which nested settings are read from or written to the serializer object. The
 * flow limits and the flow increment come from the root configuration's pump capabilities, and
 * OnValidate checks Flow against them.
 */
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
    using System;
    using System.Collections.Generic;
    using Ser = Agilent.LCDrivers.FlexCube.Serializer;
    public sealed class PumpSettingsType : FlexCubeDeviceSettingsPart, IPumpSettingsType, IFlexcubeDeviceSettingsValidation, ISetDeviceSettingsAllowed
    {
        private PumpSwitchStateEnum m_pumpSwitchStateField;
        private PumpOnForTimeSettingsType m_pumpOnForTimeField;
        private PumpOnForVolumeSettingsType m_pumpOnForVolumeField;
        private PumpExecutionEnum m_executionField;
        private double m_flowField;
        private bool m_autoInitializeField;
        private bool m_setSettingsAllowedField;
        /// <summary>
        /// These two flags are set only by the Update methods below, so at most one of them is true
        /// at a time.
        /// </summary>
        private bool m_pumpOnForTimeFieldSpecified;
        private bool m_pumpOnForVolumeFieldSpecified;

        private string m_flowUnitField;

        private string m_flowFormatStringField;

        private string m_flowInputMaskField;

        public PumpSettingsType(FlexCubeDeviceSettings root)
            : base(root)
        {
            SetupUnits();
            m_pumpOnForTimeField = new PumpOnForTimeSettingsType(root);
            m_pumpOnForVolumeField = new PumpOnForVolumeSettingsType(root);
            RegisterNestedObject(m_pumpOnForTimeField);
            RegisterNestedObject(m_pumpOnForVolumeField);

            // The Specified flags are derived from the starting state before the first Flow value
            // is assigned.
            UpdateExecutionSpecified();
            // A new object starts at the minimum flow, which is the lower bound that OnValidate
            // accepts.
            Flow = Root.Configuration.DeviceCapability.SupportedFlexCubeCapabilities.PumpCapabilities.MinFlow;
        }
        public PumpSwitchStateEnum PumpSwitchState
        {
            get
            {
                return m_pumpSwitchStateField;
            }
            set
            {
                if (m_pumpSwitchStateField != value)
                {
                    m_pumpSwitchStateField = value;
                    OnPropertyChanged("PumpSwitchState");
                    // The switch state feeds ExecutionAllowed, so the Specified flags are worked
                    // out again after every change to it.
                    UpdateExecutionSpecified();
                }
            }
        }

        public bool PumpOnForTimeSpecified
        {
            get
            {
                return m_pumpOnForTimeFieldSpecified;
            }
            set
            {
                if (m_pumpOnForTimeFieldSpecified != value)
                {
                    m_pumpOnForTimeFieldSpecified = value;
                    OnPropertyChanged("PumpOnForTimeSpecified");
                }
            }
        }

        public PumpOnForTimeSettingsType PumpOnForTime
        {
            get
            {
                return m_pumpOnForTimeField;
            }
            set
            {
                if (m_pumpOnForTimeField != value)
                {
                    m_pumpOnForTimeField = value;
                    OnPropertyChanged("PumpOnForTime");
                }
            }
        }

        IPumpOnForTimeSettingsType IPumpSettingsType.PumpOnForTime
        {
            get
            {
                return m_pumpOnForTimeField;
            }
        }

        public PumpExecutionEnum Execution
        {
            get
            {
                return m_executionField;
            }
            set
            {
                if (m_executionField != value)
                {
                    m_executionField = value;
                    OnPropertyChanged("Execution");
                    // A new mode moves the Specified flag from one nested setting to the other, or
                    // clears both when the mode is None.
                    UpdatePumpOnForExecution();

                }
            }
        }

        public bool PumpOnForVolumeSpecified
        {
            get
            {
                return m_pumpOnForVolumeFieldSpecified;
            }
            set
            {
                if (m_pumpOnForVolumeFieldSpecified != value)
                {
                    m_pumpOnForVolumeFieldSpecified = value;
                    OnPropertyChanged("PumpOnForVolumeSpecified");
                }
            }
        }

        public PumpOnForVolumeSettingsType PumpOnForVolume
        {
            get
            {
                return m_pumpOnForVolumeField;
            }
            set
            {
                if (m_pumpOnForVolumeField != value)
                {
                    m_pumpOnForVolumeField = value;
                    OnPropertyChanged("PumpOnForVolume");
                }
            }
        }

        IPumpOnForVolumeSettingsType IPumpSettingsType.PumpOnForVolume
        {
            get
            {
                return m_pumpOnForVolumeField;
            }
        }

        public double Flow
        {
            get
            {
                return m_flowField;
            }
            set
            {
                if (m_flowField != value)
                {
                    m_flowField = value;
                    OnPropertyChanged("Flow");
                }
            }
        }

        private PumpSwitchStateEnum m_pumpActualStateField;

        public bool FlowSpecified
        {
            get
            {
                // True only when a mode other than None is chosen and execution is allowed. It is
                // computed on each read and raises no change notification.
                return (Execution != PumpExecutionEnum.None) && (ExecutionAllowed);
            }
        }
        public PumpSwitchStateEnum PumpActualState
        {
            get { return m_pumpActualStateField; }
            // This setter does not update the Specified flags, even though ExecutionAllowed reads
            // PumpActualState. The flags follow a new actual state only at the next change of the
            // switch, AutoInitialize or Execution, or at the next copy.
            set
            {
                if (m_pumpActualStateField != value)
                {
                    m_pumpActualStateField = value;
                    OnPropertyChanged("PumpActualState");
                }
            }
        }

        public bool AutoInitialize
        {
            get
            {
                return m_autoInitializeField;
            }
            set
            {
                if (m_autoInitializeField != value)
                {
                    m_autoInitializeField = value;
                    OnPropertyChanged("AutoInitialize");
                    UpdateExecutionSpecified();
                }
            }
        }

        public bool SetSettingsAllowed
        {
            get
            {
                return m_setSettingsAllowedField;
            }
            set
            {
                if (m_setSettingsAllowedField != value)
                {
                    m_setSettingsAllowedField = value;
                    OnPropertyChanged("SetSettingsAllowed");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Flow_DisplayValue
        {
            get
            {
                return Resources.FlexCubeDeviceSettingsResources.Property_Pump_Flow;
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get { return m_flowUnitField; }
            set
            {
                if (m_flowUnitField != value)
                {
                    m_flowUnitField = value;
                    OnPropertyChanged("Flow_Unit");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Flow_FormatString
        {
            get { return m_flowFormatStringField; }
            set
            {
                if (m_flowFormatStringField != value)
                {
                    m_flowFormatStringField = value;
                    OnPropertyChanged("Flow_FormatString");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get { return m_flowInputMaskField; }
            set
            {
                if (m_flowInputMaskField != value)
                {
                    m_flowInputMaskField = value;
                    OnPropertyChanged("Flow_InputMask");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public double FlowIncrementValue
        {
            // The increment is read from the configuration on every access, so OnValidate always
            // checks against the current capability.
            get { return Root.Configuration.DeviceCapability.SupportedFlexCubeCapabilities.PumpCapabilities.FlowIncrements; }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool ExecutionAllowed
        {
            get
            {
                // && binds tighter than ||, so AutoInitialize alone is enough. Without it, both
                // the switch and the actual state must be On. Example: AutoInitialize false,
                // switch On, actual Off gives false.
                return AutoInitialize || PumpSwitchState == PumpSwitchStateEnum.On && PumpActualState == PumpSwitchStateEnum.On;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Ser.PumpSettingsType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not a PumpSettingsType.
            PumpSettingsType source = (PumpSettingsType)src;
            PumpSwitchState = source.PumpSwitchState;
            PumpActualState = source.PumpActualState;
            Execution = source.Execution;
            AutoInitialize = source.AutoInitialize;
            SetSettingsAllowed = source.SetSettingsAllowed;
            // This explicit update is needed because setters only act on real changes. If only
            // PumpActualState differs from the source, no setter refreshes the Specified flags,
            // and this call does.
            UpdateExecutionSpecified();
            Flow = source.Flow;
            // The values are copied into the existing nested instances, so the objects registered
            // in the constructor stay in use.
            PumpOnForTime.CopyFrom(source.PumpOnForTime);
            PumpOnForVolume.CopyFrom(source.PumpOnForVolume);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Ser.PumpSettingsType data = (Ser.PumpSettingsType)serObj;
            // Helper.MapEnum converts between the serializer enums and the business enums, in both
            // directions.
            PumpSwitchState = Helper.MapEnum(data.PumpSwitchState);
            PumpActualState = Helper.MapEnum(data.PumpActualState);
            Execution = Helper.MapEnum(data.Execution);
            Flow = FromSerDouble(data.Flow);
            AutoInitialize = FromSerBool(data.AutoInitialize);
            SetSettingsAllowed = FromSerBool(data.SetSettingsAllowed);
            // The flags come from the loaded state, not from whether the data carries nested
            // settings. A nested setting is read only when its flag is true; otherwise it keeps
            // its previous values.
            UpdateExecutionSpecified();

            if (PumpOnForVolumeSpecified)
                FromSerObject(PumpOnForVolume, data.PumpOnForVolume);

            if (PumpOnForTimeSpecified)
                FromSerObject(PumpOnForTime, data.PumpOnForTime);

        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Ser.PumpSettingsType data = (Ser.PumpSettingsType)serObj;
            data.PumpSwitchState = Helper.MapEnum(PumpSwitchState);
            data.PumpActualState = Helper.MapEnum(PumpActualState);
            data.Execution = Helper.MapEnum(Execution);
            data.Flow = Flow;
            data.AutoInitialize = AutoInitialize;
            data.SetSettingsAllowed = SetSettingsAllowed;

            // Only the nested settings of the active mode are written. When a flag is false, that
            // field of data is not assigned here.
            if (PumpOnForTimeSpecified)
                data.PumpOnForTime = ToSerObject<Ser.PumpOnForTimeSettingsType>(PumpOnForTime);

            if (PumpOnForVolumeSpecified)
                data.PumpOnForVolume = ToSerObject<Ser.PumpOnForVolumeSettingsType>(PumpOnForVolume);
        }

        /// <summary>
        /// Each call builds a new list that pairs localized display text with its enum value, for
        /// data binding.
        /// </summary>
        public static List<EnumerationValue> GetExecutionList()
        {
            return new List<EnumerationValue>()
			{
					new EnumerationValue(Resources.FlexCubeDeviceSettingsResources.Enum_PumpExecutionEnum_None, PumpExecutionEnum.None),
					new EnumerationValue(Resources.FlexCubeDeviceSettingsResources.Enum_PumpExecutionEnum_PumpOnForTime, PumpExecutionEnum.PumOnForTime),
					new EnumerationValue(Resources.FlexCubeDeviceSettingsResources.Enum_PumpExecutionEnum_PumpOnForVolume, PumpExecutionEnum.PumpOnForVolume)
			};
        }

        public static List<EnumerationValue> GetSwitchPumpList()
        {
            return new List<EnumerationValue>()
			{
					new EnumerationValue(Resources.FlexCubeDeviceSettingsResources.Enum_PumpStateEnum_On, PumpSwitchStateEnum.On),
					new EnumerationValue(Resources.FlexCubeDeviceSettingsResources.Enum_PumpStateEnum_Off, PumpSwitchStateEnum.Off)
			};
        }

        protected override List<BOValidationError> OnValidate()
        {
            List<BOValidationError> errors = base.OnValidate();
            // Both limits are read from the capabilities on each validation.
            double maxFlow = Root.Configuration.DeviceCapability.SupportedFlexCubeCapabilities.PumpCapabilities.MaxFlow;
            double minFlow = Root.Configuration.DeviceCapability.SupportedFlexCubeCapabilities.PumpCapabilities.MinFlow;
            // The bounds are inclusive, so a Flow exactly equal to the minimum or the maximum
            // passes.
            if(Flow > maxFlow || Flow < minFlow)
            {
                string errorMessage = string.Format(Resources.FlexCubeDeviceSettingsResources.Validation_ErrorEntryLimit,
                    new object[] { Resources.FlexCubeDeviceSettingsResources.Property_Pump_Flow, Flow, minFlow, maxFlow, Flow_Unit });
                errors.Add(new BOValidationError("Flow", "Flow", null, errorMessage, this, Root));
            }
            // check if Flow is divisible by FlowIncrement
            double increments = Flow / FlowIncrementValue;
            // Example: with an increment of 0.01, a Flow of 1.23 gives about 123, within 1e-6 of a
            // whole number, so it passes. A Flow of 1.235 gives 123.5, which adds an error. With
            // an increment of zero the quotient is infinite or NaN, the comparison is false, and
            // no error is added. The same Flow can collect both the range error and this one.
            if (Math.Abs(increments - Math.Round(increments)) > 1e-6)
            {
                string errorMessage = string.Format(Resources.FlexCubeDeviceSettingsResources.Validation_FlowDivisionError, 
                                        Resources.FlexCubeDeviceSettingsResources.Property_Pump_Flow, FlowIncrementValue);
                errors.Add(new BOValidationError("Flow", "Flow", null, errorMessage, this, Root));
            }
            return errors;
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new FlexCubeDeviceSettings Root
        {
            get { return (FlexCubeDeviceSettings)base.Root; }
        }

        private void UpdatePumpOnForTimeSpecified()
        {
            // Each flag is true only when execution is allowed and its own mode is selected.
            PumpOnForTimeSpecified = ExecutionAllowed && (Execution == PumpExecutionEnum.PumOnForTime);
        }
        private void UpdatePumpOnForVolumeSpecified()
        {
            PumpOnForVolumeSpecified = ExecutionAllowed && (Execution == PumpExecutionEnum.PumpOnForVolume);
        }

        private void UpdatePumpOnForExecution()
        {
            UpdatePumpOnForTimeSpecified();
            UpdatePumpOnForVolumeSpecified();
        }

        /// <summary>
        /// This only forwards to UpdatePumpOnForExecution. It is called from the constructor, the
        /// switch and AutoInitialize setters, and both copy hooks.
        /// </summary>
        private void UpdateExecutionSpecified()
        {
            UpdatePumpOnForExecution();
        }

    }
}
