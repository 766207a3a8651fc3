/*
 * Holds the pump part of the device settings: the requested and actual switch state, the execution
 * mode, the flow with its display metadata, two solvent channels, and two nested blocks that run
 * the pump for a time or for a volume. Which nested block is active is never stored directly. It
 * is recomputed into PumpOnForTimeSpecified and PumpOnForVolumeSpecified whenever PumpSwitchState,
 * AutoInitialize or Execution changes, through the private update methods at the end. Those two
 * flags then decide which nested block is read from or written to the serializer object. Flow
 * limits and step size come from the pump capabilities under Root.Configuration; they give the
 * starting flow, the increment and the validation bounds.
 */
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using Agilent.DriverBase.DriverBaseBO;
    using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
    using Agilent.LCDrivers.FlexCube.Serializer;
    using SerPumpSettingsType = Serializer.PumpSettingsType;

    /// <summary>
    /// Implements several interfaces with one set of members; the two nested blocks are also
    /// exposed through explicit IPumpSettingsType properties typed as interfaces.
    /// </summary>
    public sealed class PumpSettingsType : FlexCubeDeviceSettingsPart, IPumpSettingsType, IFlexcubeDeviceSettingsValidation, ISetDeviceSettingsAllowed, ITTPumpFor
    {
        #region Constructor
        public PumpSettingsType(FlexCubeDeviceSettings root) : base(root)
        {
            SetupUnits();
            m_pumpOnForTimeField = new PumpOnForTimeSettingsType(root);
            m_pumpOnForVolumeField = new PumpOnForVolumeSettingsType(root);
            // Both nested blocks exist and are registered before the flags are first computed, so
            // later copies always find a block to fill.
            RegisterNestedObject(m_pumpOnForTimeField);
            RegisterNestedObject(m_pumpOnForVolumeField);
            // Computes the two nested flags from the default switch state, execution mode and
            // AutoInitialize, so they match those inputs before any copy happens.
            UpdateExecutionSpecified();
            // Flow starts at the minimum the capabilities allow, which lies inside the range
            // OnValidate checks. Whether it is also a multiple of FlowIncrementValue depends on
            // the capabilities. Root here is the typed property defined further down.
            Flow = Root.Configuration.DeviceCapability.SupportedFlexCubeCapabilities.PumpCapabilities.MinFlow;
        }
        #endregion

        public PumpSwitchStateEnum PumpSwitchState
        {
            get
            {
                return this.m_pumpSwitchStateField;
            }
            set
            {
                // Like most setters here, it notifies only on a real change, so the flag recompute
                // below also runs only then.
                if ((this.m_pumpSwitchStateField != value))
                {
                    this.m_pumpSwitchStateField = value;
                    this.OnPropertyChanged("PumpSwitchState");
                    // The requested switch state feeds ExecutionAllowed, so both nested flags may
                    // change with it.
                    UpdateExecutionSpecified();
                }
            }
        }

        public bool PumpOnForTimeSpecified
        {
            get
            {
                return this.m_pumpOnForTimeFieldSpecified;
            }
            set
            {
                if ((this.m_pumpOnForTimeFieldSpecified != value))
                {
                    this.m_pumpOnForTimeFieldSpecified = value;
                    this.OnPropertyChanged("PumpOnForTimeSpecified");
                }
            }
        }

        public PumpOnForTimeSettingsType PumpOnForTime
        {
            get
            {
                return this.m_pumpOnForTimeField;
            }
            set
            {
                // Reference comparison: assigning the same block instance does nothing and raises
                // no notification.
                if ((object.ReferenceEquals(this.m_pumpOnForTimeField, value) != true))
                {
                    this.m_pumpOnForTimeField = value;
                    this.OnPropertyChanged("PumpOnForTime");
                }
            }
        }

        IPumpOnForTimeSettingsType IPumpSettingsType.PumpOnForTime
        {
            get { return m_pumpOnForTimeField; }
        }

        public PumpExecutionEnum Execution
        {
            get
            {
                return this.m_executionField;
            }
            set
            {
                if ((this.m_executionField != value))
                {
                    this.m_executionField = value;
                    this.OnPropertyChanged("Execution");
                    // Execution chooses which of the two flags may be true, so both are
                    // recomputed.
                    UpdatePumpOnForExecution();
                }
            }
        }

        public bool PumpOnForVolumeSpecified
        {
            get
            {
                return this.m_pumpOnForVolumeFieldSpecified;
            }
            set
            {
                if ((this.m_pumpOnForVolumeFieldSpecified != value))
                {
                    this.m_pumpOnForVolumeFieldSpecified = value;
                    this.OnPropertyChanged("PumpOnForVolumeSpecified");
                }
            }
        }

        public PumpOnForVolumeSettingsType PumpOnForVolume
        {
            get
            {
                return this.m_pumpOnForVolumeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.m_pumpOnForVolumeField, value) != true))
                {
                    this.m_pumpOnForVolumeField = value;
                    this.OnPropertyChanged("PumpOnForVolume");
                }
            }
        }

        IPumpOnForVolumeSettingsType IPumpSettingsType.PumpOnForVolume
        {
            get { return m_pumpOnForVolumeField; }
        }

        public double Flow
        {
            get
            {
                return this.m_flowField;
            }
            set
            {
                // Exact double comparison, so any different value notifies, even one differing
                // only by rounding.
                if ((this.m_flowField != value))
                {
                    this.m_flowField = value;
                    this.OnPropertyChanged("Flow");
                }
            }
        }

        public bool FlowSpecified
        {
            get
            {
                return this.m_flowSpecified;
            }
            set
            {
                if ((this.m_flowSpecified != value))
                {
                    this.m_flowSpecified = value;
                    this.OnPropertyChanged("FlowSpecified");
                }
            }
        }

        public bool SolventChannelASpecified
        {
            get
            {
                return this.m_solventChannelAFieldSpecified;
            }
            set
            {
                if ((this.m_solventChannelAFieldSpecified != value))
                {
                    this.m_solventChannelAFieldSpecified = value;
                    this.OnPropertyChanged("SolventChannelASpecified");
                }
            }
        }

        public TTSolventChannelEnum SolventChannelA
        {
            get
            {
                return this.m_solventChannelAField;
            }
            set
            {
                if ((this.m_solventChannelAField != value))
                {
                    this.m_solventChannelAField = value;
                    this.OnPropertyChanged("SolventChannelA");
                }
            }
        }

        public bool SolventChannelBSpecified
        {
            get
            {
                return this.m_solventChannelBFieldSpecified;
            }
            set
            {
                if ((this.m_solventChannelBFieldSpecified != value))
                {
                    this.m_solventChannelBFieldSpecified = value;
                    this.OnPropertyChanged("SolventChannelBSpecified");
                }
            }
        }

        public TTSolventChannelEnum SolventChannelB
        {
            get
            {
                return this.m_solventChannelBField;
            }
            set
            {
                if ((this.m_solventChannelBField != value))
                {
                    this.m_solventChannelBField = value;
                    this.OnPropertyChanged("SolventChannelB");
                }
            }
        }

        /// <summary>
        /// Changing it does not recompute the nested flags, even though ExecutionAllowed reads it.
        /// Both copy-in methods set it before their explicit UpdateExecutionSpecified call, so the
        /// flags still reflect it after a copy.
        /// </summary>
        public PumpSwitchStateEnum PumpActualState
        {
            get
            {
                return this.m_pumpActualStateField;
            }
            set
            {
                if ((this.m_pumpActualStateField != value))
                {
                    this.m_pumpActualStateField = value;
                    this.OnPropertyChanged("PumpActualState");
                }
            }
        }

        public bool AutoInitialize
        {
            get
            {
                return this.m_autoInitializeField;
            }
            set
            {
                if ((this.m_autoInitializeField != value))
                {
                    this.m_autoInitializeField = value;
                    this.OnPropertyChanged("AutoInitialize");
                    // AutoInitialize alone makes ExecutionAllowed true, so both nested flags may
                    // change with it.
                    UpdateExecutionSpecified();
                }
            }
        }

        public bool SetSettingsAllowed
        {
            get
            {
                return this.m_setSettingsAllowedField;
            }
            set
            {
                if ((this.m_setSettingsAllowedField != value))
                {
                    this.m_setSettingsAllowedField = value;
                    this.OnPropertyChanged("SetSettingsAllowed");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_DisplayValue
        {
            // Fixed localized label, not tied to any field.
            get { return Resources.FlexCubeDeviceSettingsResources.Property_Pump_Flow; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_Unit
        {
            get
            {
                return this.m_flowUnitField;
            }
            set
            {
                if ((this.m_flowUnitField != value))
                {
                    this.m_flowUnitField = value;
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
                return this.m_flowFormatStringField;
            }
            set
            {
                if ((this.m_flowFormatStringField != value))
                {
                    this.m_flowFormatStringField = value;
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
                return this.m_flowInputMaskField;
            }
            set
            {
                if ((this.m_flowInputMaskField != value))
                {
                    this.m_flowInputMaskField = value;
                    this.OnPropertyChanged("Flow_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double FlowIncrementValue
        {
            // Read from the capabilities on each access. This is the step that Flow must be a
            // multiple of in OnValidate.
            get { return Root.Configuration.DeviceCapability.SupportedFlexCubeCapabilities.PumpCapabilities.FlowIncrements; }
        }

        /// <summary> True if settings can be executed by this drivers own commands.</summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool ExecutionAllowed
        {
            get
            {
                // Example: AutoInitialize false with switch Off and actual On gives true. Switch
                // On with actual On gives false. AutoInitialize true gives true whatever the
                // states are.
                return AutoInitialize ||
                    ((PumpSwitchState == PumpSwitchStateEnum.Off) && (PumpActualState == PumpSwitchStateEnum.On));
            }
        }

        protected override object CreateSerializerObject()
        {
            return new SerPumpSettingsType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            #region copy simple members
            // The cast throws InvalidCastException if src is not a PumpSettingsType.
            var e = (PumpSettingsType)src;
            this.PumpSwitchState = e.PumpSwitchState;
            this.PumpActualState = e.PumpActualState;
            // The nested Specified flags are not copied. They are recomputed from the copied
            // values once the simple members are set.
            this.Execution = e.Execution;
            // Execution's setter has already recomputed the flags with the copied switch and
            // actual states, but AutoInitialize is copied after it.
            this.AutoInitialize = e.AutoInitialize;
            this.SetSettingsAllowed = e.SetSettingsAllowed;
            // AutoInitialize only recomputes on a change, and PumpActualState never does. This
            // final call therefore makes the flags match all copied inputs whatever order they
            // changed in.
            UpdateExecutionSpecified();
            // Flow and the solvent channels are copied with their own Specified flags as given,
            // since those flags are not derived.
            this.Flow = e.Flow;
            this.FlowSpecified = e.FlowSpecified;
            this.SolventChannelA = e.SolventChannelA;
            this.SolventChannelASpecified = e.SolventChannelASpecified;
            this.SolventChannelB = e.SolventChannelB;
            this.SolventChannelBSpecified = e.SolventChannelBSpecified;
            #endregion

            #region copy related settings
            ((BusinessObject)this.PumpOnForTime).CopyFrom(e.PumpOnForTime);
            ((BusinessObject)this.PumpOnForVolume).CopyFrom(e.PumpOnForVolume);
            #endregion
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (SerPumpSettingsType)serObj;

            #region copy simple members
            // Simple members come first, and the Specified flags are recomputed from them before
            // those flags decide which nested blocks are read.
            PumpSwitchState = Helper.MapEnum(ser.PumpSwitchState);
            // Both states are mapped before Execution and AutoInitialize, because their setters
            // recompute the flags from ExecutionAllowed, which reads these states.
            PumpActualState = Helper.MapEnum(ser.PumpActualState);
            Execution = Helper.MapEnum(ser.Execution);
            AutoInitialize = FromSerBool(ser.AutoInitialize);
            SetSettingsAllowed = FromSerBool(ser.SetSettingsAllowed);
            UpdateExecutionSpecified();
            #endregion

            #region copy related settings
            // A nested block whose flag is false is not read and keeps whatever values it already
            // had.
            if (PumpOnForVolumeSpecified)
            {
                FromSerObject(PumpOnForVolume, ser.PumpOnForVolume);
            }
            if (PumpOnForTimeSpecified)
            {
                FromSerObject(PumpOnForTime, ser.PumpOnForTime);
            }
            // Flow and the channels are read after the nested blocks. Their Specified flags come
            // straight from the serializer, unlike the two derived nested flags.
            Flow = FromSerDouble(ser.Flow);
            FlowSpecified = ser.FlowSpecified;
            SolventChannelA = Helper.TTPumpForHelper.MapEnum(ser.SolventChannelA);
            SolventChannelASpecified = ser.SolventChannelASpecified;
            SolventChannelB = Helper.TTPumpForHelper.MapEnum(ser.SolventChannelB);
            SolventChannelBSpecified = ser.SolventChannelBSpecified;
            #endregion
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (SerPumpSettingsType)serObj;

            #region copy simple members
            ser.PumpSwitchState = Helper.MapEnum(PumpSwitchState);
            ser.PumpActualState = Helper.MapEnum(PumpActualState);
            ser.Execution = Helper.MapEnum(Execution);
            ser.AutoInitialize = AutoInitialize;
            ser.SetSettingsAllowed = SetSettingsAllowed;
            #endregion

            #region copy related settings
            // Only the block whose flag is true is written. The other serializer member is left as
            // this method found it.
            if (PumpOnForTimeSpecified)
            {
                ser.PumpOnForTime = ToSerObject<Serializer.PumpOnForTimeSettingsType>(PumpOnForTime);
            }
            if (PumpOnForVolumeSpecified)
            {
                ser.PumpOnForVolume = ToSerObject<Serializer.PumpOnForVolumeSettingsType>(PumpOnForVolume);
            }
            // Flow and the channels are written with their flags as stored, independent of the
            // execution state.
            ser.Flow = Flow;
            ser.FlowSpecified = FlowSpecified;
            ser.SolventChannelA = Helper.TTPumpForHelper.MapEnum(SolventChannelA);
            ser.SolventChannelASpecified = SolventChannelASpecified;
            ser.SolventChannelB = Helper.TTPumpForHelper.MapEnum(SolventChannelB);
            ser.SolventChannelBSpecified = SolventChannelBSpecified;
            #endregion
        }

        #region Enumeration methods and reference members
        /// <summary>
        /// Builds a new list on every call, pairing each execution choice with its localized text,
        /// time first and then volume.
        /// </summary>
        public static List<EnumerationValue> GetExecutionList()
        {
            var list = new List<EnumerationValue>();

            list.Add(new EnumerationValue(Resources.FlexCubeDeviceSettingsResources.Enum_PumpExecutionEnum_PumpOnForTime,
                PumpExecutionEnum.PumOnForTime));
            list.Add(new EnumerationValue(Resources.FlexCubeDeviceSettingsResources.Enum_PumpExecutionEnum_PumpOnForVolume,
                PumpExecutionEnum.PumpOnForVolume));
            

            return list;
        }

        /// <summary>
        /// Builds a new list on every call, pairing On and then Off with their localized texts.
        /// </summary>
        public static List<EnumerationValue> GetSwitchPumpList()
        {
            var list = new List<EnumerationValue>();
            
            list.Add(new EnumerationValue(Resources.FlexCubeDeviceSettingsResources.Enum_PumpStateEnum_On,
                PumpSwitchStateEnum.On));
            list.Add(new EnumerationValue(Resources.FlexCubeDeviceSettingsResources.Enum_PumpStateEnum_Off,
                PumpSwitchStateEnum.Off));
            
            return list;
        }
        #endregion

        #region Validation
        protected override List<BOValidationError> OnValidate()
        {   
            // Errors from the base come first. Each check below appends its own error keyed to
            // Flow, so one flow can get both a range error and a step error.
            var result = base.OnValidate();
            var maxFlow = Root.Configuration.DeviceCapability.SupportedFlexCubeCapabilities.PumpCapabilities.MaxFlow;
            var minFlow = Root.Configuration.DeviceCapability.SupportedFlexCubeCapabilities.PumpCapabilities.MinFlow;

            // Bounds are inclusive: a flow equal to MinFlow or MaxFlow passes this check.
            if (Flow > maxFlow || Flow < minFlow)
            {
                var errorString = string.Format(Resources.FlexCubeDeviceSettingsResources.Validation_ErrorEntryLimit,
                    Resources.FlexCubeDeviceSettingsResources.Property_Pump_Flow, Flow, minFlow, maxFlow, Flow_Unit);

                result.Add(new BOValidationError("Flow", "Flow", null, errorString, this,
                                             Root));
            }

            #region Validate Divides Properly
            const double tolerance = 1e-9;
            // Example: a flow of 0.3 with an increment of 0.1 leaves a double remainder just under
            // 0.1, which the second test accepts as a full step. A flow of 0.25 leaves about 0.05,
            // far from both 0 and 0.1, so an error is added. An increment of zero makes the
            // remainder NaN, every comparison false, and no error is added.
            var remainder = Math.Abs(Flow % FlowIncrementValue);
            // The remainder counts as zero when it lies within the tolerance of 0 or of one whole
            // increment, which absorbs double rounding in the modulo.
            if (remainder > tolerance && Math.Abs(FlowIncrementValue) - remainder > tolerance)
            {
                var errorString = string.Format(Resources.FlexCubeDeviceSettingsResources.Validation_FlowDivisionError,
                        Resources.FlexCubeDeviceSettingsResources.Property_Pump_Flow, FlowIncrementValue);
                result.Add(new BOValidationError("Flow", "Flow", null, errorString, this,
                                                 Root));
            }
            #endregion
            return result;
        }
        #endregion

        #region Not serialized members
        /// <summary>Need access to his to update read-only properties.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public FlexCubeDeviceSettings Root
        {
            // Casts the base root to the FlexCube settings type. The constructor, the increment
            // and the validation read capabilities through this property.
            get { return (FlexCubeDeviceSettings) base.Root; }
        }
        #endregion

        private void UpdatePumpOnForTimeSpecified()
        {
            // The time block is active only when execution is allowed and time mode is chosen.
            // Since Execution holds one value, at most one of the two flags is true at any time.
            this.PumpOnForTimeSpecified = ExecutionAllowed && (Execution == PumpExecutionEnum.PumOnForTime);
        }

        private void UpdatePumpOnForVolumeSpecified()
        {
            this.PumpOnForVolumeSpecified = ExecutionAllowed && (Execution == PumpExecutionEnum.PumpOnForVolume);
        }

        /// <summary>
        /// Recomputes both flags together, so switching the mode clears one flag and sets the other
        /// in a single pass.
        /// </summary>
        private void UpdatePumpOnForExecution()
        {
            UpdatePumpOnForTimeSpecified();
            UpdatePumpOnForVolumeSpecified();
        }

        /// <summary>
        /// Entry point used by the constructor, both copy-in methods, and the setters of inputs
        /// that feed ExecutionAllowed.
        /// </summary>
        private void UpdateExecutionSpecified()
        {
            UpdatePumpOnForExecution();
        }

        #region fields
        private PumpSwitchStateEnum m_pumpSwitchStateField;
        private PumpOnForTimeSettingsType m_pumpOnForTimeField;
        private PumpOnForVolumeSettingsType m_pumpOnForVolumeField;
        private PumpExecutionEnum m_executionField;
        private double m_flowField;
        private bool m_flowSpecified;
        private bool m_pumpOnForTimeFieldSpecified;
        private bool m_pumpOnForVolumeFieldSpecified;
        private string m_flowUnitField;
        private string m_flowFormatStringField;
        private string m_flowInputMaskField;
        private PumpSwitchStateEnum m_pumpActualStateField;
        private bool m_autoInitializeField;
        private bool m_setSettingsAllowedField;
        private TTSolventChannelEnum m_solventChannelAField;
        private bool m_solventChannelAFieldSpecified;
        private TTSolventChannelEnum m_solventChannelBField;
        private bool m_solventChannelBFieldSpecified;
        #endregion
    }
}
