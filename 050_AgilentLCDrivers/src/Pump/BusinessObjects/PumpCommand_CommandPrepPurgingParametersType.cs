/*
 * Holds the parameters of a prep-pump purge command: a purge mode, a flow, a duration and solvent
 * composition channels B, C and D, each with unit, format string and input mask properties for
 * display. Setting PrepPurgeMode recomputes IsFlowUsed and IsDurationUsed. The OnPropertyChanged
 * override re-raises CompositionA whenever B, C or D changes, because A is derived as the
 * remainder to 100. OnCopyFrom clones every value and display string from another instance. The
 * serializer methods move only the mode, flow, duration and B to D through
 * SER.CommandPrepPurgingParametersType, translating the mode with the two MapPrepPurgeMode
 * overloads, which throw ArgumentException on an unlisted value.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using SER = Agilent.LCDrivers.Pump.Serializer;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Business object class for <see cref="SER.CommandPrepPurgingParametersType"/>.
    /// </summary>
    /// <exclude/>
    public sealed class PumpCommand_CommandPrepPurgingParametersType : CommandBaseType, ICommandPrepPurgingParametersType
    {
        /// <summary>
        /// The current purge mode, written only through PrepPurgeMode so that the two usage flags
        /// stay in step with it.
        /// </summary>
        private CommandPrepPurgeModeEnum m_purge_mode;
        private double m_flow;
        /// <summary>
        /// Display metadata for Flow; none of these strings crosses the serializer boundary, so
        /// they are set only through their properties or OnCopyFrom.
        /// </summary>
        private string m_flow_FormatString;
        private string m_flow_InputMask;
        private string m_flow_Unit;
        private double m_duration;
        private string m_duration_FormatString;
        private string m_duration_InputMask;
        private string m_duration_Unit;
        /// <summary>
        /// Derived flags for the flow and duration inputs; they start false and are recomputed only
        /// when PrepPurgeMode actually changes value.
        /// </summary>
        private bool m_isFlowUsed;
        private bool m_isDurationUsed;
        /// <summary>
        /// Display metadata for the four composition channels; A has unit, format and mask fields
        /// but no value field, since its value is computed.
        /// </summary>
        private string compositionD_InputMaskField;
        private string compositionD_FormatStringField;
        private string compositionD_UnitField;
        private string compositionC_InputMaskField;
        private string compositionC_FormatStringField;
        private string compositionC_UnitField;
        private string compositionB_InputMaskField;
        private string compositionB_FormatStringField;
        private string compositionB_UnitField;
        private string compositionA_InputMaskField;
        private string compositionA_FormatStringField;
        private string compositionA_UnitField;
        /// <summary>
        /// Stored percentages for channels D, C and B, from which CompositionA is calculated on
        /// every read.
        /// </summary>
        private double compositionDField;
        private double compositionCField;
        private double m_compositionBField;



        /// <summary>
        /// Returns a freshly built list pairing a resource string with each purge mode in the order
        /// Off, DefinedDuration, NoTimeLimit, the same list the on/off purge command class builds.
        /// </summary>
        public static List<EnumerationValue> GetPrepPurgeModeEnumStringList()
        {
            return new List<EnumerationValue>(new EnumerationValue[]
                {
                    new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_Off, CommandPrepPurgeModeEnum.Off),
                    new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_DefinedDuration, CommandPrepPurgeModeEnum.DefinedDuration),
                    new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_NoTimeLimit, CommandPrepPurgeModeEnum.NoTimeLimit),
                });
        }

        public PumpCommand_CommandPrepPurgingParametersType(PumpConfig configuration)
            : base(configuration)
        {
            // SetupUnits runs once during construction, after the base constructor has received
            // the configuration.
            SetupUnits();
        }

        /// <summary>
        /// The setter is internal, so code outside the assembly can only read this flag; within
        /// this class only UpdateFlow assigns it.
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

        /// <summary>
        /// The setter is internal; within this class only UpdateDuration assigns this flag.
        /// </summary>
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
        /// Flow applies in every mode except Off, so DefinedDuration and NoTimeLimit both give
        /// true.
        /// </summary>
        private void UpdateFlow()
        {
            IsFlowUsed = PrepPurgeMode != CommandPrepPurgeModeEnum.Off;
        }
        /// <summary>
        /// Duration applies only in DefinedDuration, so with NoTimeLimit flow is used but duration
        /// is not, and Off clears both.
        /// </summary>
        private void UpdateDuration()
        {
            IsDurationUsed = PrepPurgeMode == CommandPrepPurgeModeEnum.DefinedDuration;
        }


        public CommandPrepPurgeModeEnum PrepPurgeMode
        {
            get { return m_purge_mode; }
            set
            {
                if (m_purge_mode != value)
                {
                    m_purge_mode = value;
                    // Both flags are updated before PrepPurgeMode is announced, so a handler
                    // reacting to the mode change already sees the matching flags. Each flag
                    // raises its own notification only if it flipped: going from DefinedDuration
                    // to NoTimeLimit raises IsDurationUsed but not IsFlowUsed.
                    UpdateFlow();
                    UpdateDuration();
                    OnPropertyChanged("PrepPurgeMode");
                }
            }
        }

        /// <summary>
        /// Get/set for <c>Flow</c> data member.
        /// </summary>
        public double Flow
        {
            get { return m_flow; }
            set
            {
                // Exact double equality decides the change, so assigning the current value again
                // raises no event.
                if (m_flow != value)
                {
                    m_flow = value;
                    OnPropertyChanged("Flow");
                }
            }
        }

        /// <summary>
        /// Gets/sets unit for Flow.
        /// </summary>
        /// <exclude/>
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

        /// <summary>
        /// Gets/sets format string for Flow.
        /// </summary>
        /// <exclude/>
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

        /// <summary>
        /// Gets/sets input mask for Flow.
        /// </summary>
        /// <exclude/>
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

        /// <summary>
        /// Get/set for <c>Duration</c> data member.
        /// </summary>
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
        /// Gets/sets unit for Duration.
        /// </summary>
        /// <exclude/>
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

        /// <summary>
        /// Gets/sets format string for Duration.
        /// </summary>
        /// <exclude/>
        [NoLimitCheck(true), IncludeIntoReport(false)]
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

        /// <summary>
        /// Gets/sets input mask for Duration.
        /// </summary>
        /// <exclude/>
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

        public double CompositionA
        {
            // Derived on every read as the remainder of 100 after B, C and D. For example, B = 30,
            // C = 20 and D = 10 give A = 40. The getter does not limit the result, so B = 70, C =
            // 40 and D = 0 give -10. A has no setter and is never stored, copied or serialized.
            get { return 100 - CompositionB - CompositionC - CompositionD; }
        }

        /// <summary>
        /// Get/set for <c>CompositionB</c> data member.
        /// </summary>
        public double CompositionB
        {
            get { return m_compositionBField; }
            set
            {
                if (this.m_compositionBField != value)
                {
                    m_compositionBField = value;
                    // Through the OnPropertyChanged override, this notification is followed by one
                    // for CompositionA.
                    OnPropertyChanged("CompositionB");
                }
            }
        }

        /// <summary>
        /// Get/set for <c>CompositionC</c> data member.
        /// </summary>
        public double CompositionC
        {
            get { return this.compositionCField; }
            set
            {
                if ((this.compositionCField != value))
                {
                    compositionCField = value;
                    OnPropertyChanged("CompositionC");
                }
            }
        }

        /// <summary>
        /// Get/set for <c>CompositionD</c> data member.
        /// </summary>
        public double CompositionD
        {
            get { return this.compositionDField; }
            set
            {
                if ((this.compositionDField != value))
                {
                    compositionDField = value;
                    OnPropertyChanged("CompositionD");
                }
            }
        }

        /// <summary>
        /// Gets/sets unit for CompositionA.
        /// </summary>
        /// <exclude/>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string CompositionA_Unit
        {
            get { return this.compositionA_UnitField; }
            set
            {
                // String inequality compares content, so reassigning an equal string raises
                // nothing, while null and an empty string count as different.
                if ((value != this.compositionA_UnitField))
                {
                    this.compositionA_UnitField = value;
                    OnPropertyChanged("CompositionA_Unit");
                }
            }
        }

        /// <summary>
        /// Gets/sets format string for CompositionA.
        /// </summary>
        /// <exclude/>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string CompositionA_FormatString
        {
            get { return this.compositionA_FormatStringField; }
            set
            {
                if ((value != this.compositionA_FormatStringField))
                {
                    this.compositionA_FormatStringField = value;
                    OnPropertyChanged("CompositionA_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets/sets input mask for CompositionA.
        /// </summary>
        /// <exclude/>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string CompositionA_InputMask
        {
            get { return this.compositionA_InputMaskField; }
            set
            {
                if ((value != this.compositionA_InputMaskField))
                {
                    this.compositionA_InputMaskField = value;
                    OnPropertyChanged("CompositionA_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets/sets unit for CompositionB.
        /// </summary>
        /// <exclude/>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string CompositionB_Unit
        {
            get { return this.compositionB_UnitField; }
            set
            {
                if ((value != this.compositionB_UnitField))
                {
                    this.compositionB_UnitField = value;
                    OnPropertyChanged("CompositionB_Unit");
                }
            }
        }

        /// <summary>
        /// Gets/sets format string for CompositionB.
        /// </summary>
        /// <exclude/>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string CompositionB_FormatString
        {
            get { return this.compositionB_FormatStringField; }
            set
            {
                if ((value != this.compositionB_FormatStringField))
                {
                    this.compositionB_FormatStringField = value;
                    OnPropertyChanged("CompositionB_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets/sets input mask for CompositionB.
        /// </summary>
        /// <exclude/>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string CompositionB_InputMask
        {
            get { return this.compositionB_InputMaskField; }
            set
            {
                if ((value != this.compositionB_InputMaskField))
                {
                    this.compositionB_InputMaskField = value;
                    OnPropertyChanged("CompositionB_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets/sets unit for CompositionC.
        /// </summary>
        /// <exclude/>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string CompositionC_Unit
        {
            get { return this.compositionC_UnitField; }
            set
            {
                if ((value != this.compositionC_UnitField))
                {
                    this.compositionC_UnitField = value;
                    OnPropertyChanged("CompositionC_Unit");
                }
            }
        }

        /// <summary>
        /// Gets/sets format string for CompositionC.
        /// </summary>
        /// <exclude/>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string CompositionC_FormatString
        {
            get { return this.compositionC_FormatStringField; }
            set
            {
                if ((value != this.compositionC_FormatStringField))
                {
                    this.compositionC_FormatStringField = value;
                    OnPropertyChanged("CompositionC_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets/sets input mask for CompositionC.
        /// </summary>
        /// <exclude/>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string CompositionC_InputMask
        {
            get { return this.compositionC_InputMaskField; }
            set
            {
                if ((value != this.compositionC_InputMaskField))
                {
                    this.compositionC_InputMaskField = value;
                    OnPropertyChanged("CompositionC_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets/sets unit for CompositionD.
        /// </summary>
        /// <exclude/>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string CompositionD_Unit
        {
            get { return this.compositionD_UnitField; }
            set
            {
                if ((value != this.compositionD_UnitField))
                {
                    this.compositionD_UnitField = value;
                    OnPropertyChanged("CompositionD_Unit");
                }
            }
        }

        /// <summary>
        /// Gets/sets format string for CompositionD.
        /// </summary>
        /// <exclude/>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string CompositionD_FormatString
        {
            get { return this.compositionD_FormatStringField; }
            set
            {
                if ((value != this.compositionD_FormatStringField))
                {
                    this.compositionD_FormatStringField = value;
                    OnPropertyChanged("CompositionD_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets/sets input mask for CompositionD.
        /// </summary>
        /// <exclude/>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string CompositionD_InputMask
        {
            get { return this.compositionD_InputMaskField; }
            set
            {
                if ((value != this.compositionD_InputMaskField))
                {
                    this.compositionD_InputMaskField = value;
                    OnPropertyChanged("CompositionD_InputMask");
                }
            }
        }

        // --- serializer mapping ---------------------------------------

        #region serializer mapping

        /// <summary>
        /// Creates the serializer object.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new SER.CommandPrepPurgingParametersType();
        }

        /// <summary>
        /// Copies this object from <paramref name="src"/>.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base state is copied first, then PrepPurgeMode before the other values, so
            // IsFlowUsed and IsDurationUsed are recomputed from the new mode rather than copied.
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is another business object type.
            PumpCommand_CommandPrepPurgingParametersType s = (PumpCommand_CommandPrepPurgingParametersType)src;

            this.PrepPurgeMode = s.PrepPurgeMode;
            this.Flow = s.Flow;
            this.Flow_FormatString = s.Flow_FormatString;
            this.Flow_InputMask = s.Flow_InputMask;
            this.Flow_Unit = s.Flow_Unit;
            this.Duration = s.Duration;
            this.Duration_FormatString = s.Duration_FormatString;
            this.Duration_InputMask = s.Duration_InputMask;
            this.Duration_Unit = s.Duration_Unit;

            // CompositionA has no value to copy. Assigning B, C and D below raises its
            // notification through the OnPropertyChanged override, up to three times if all three
            // differ.
            this.CompositionA_FormatString = s.CompositionA_FormatString;
            this.CompositionA_InputMask = s.CompositionA_InputMask;
            this.CompositionA_Unit = s.CompositionA_Unit;
            this.CompositionB = s.CompositionB;
            this.CompositionB_FormatString = s.CompositionB_FormatString;
            this.CompositionB_InputMask = s.CompositionB_InputMask;
            this.CompositionB_Unit = s.CompositionB_Unit;
            this.CompositionC = s.CompositionC;
            this.CompositionC_FormatString = s.CompositionC_FormatString;
            this.CompositionC_InputMask = s.CompositionC_InputMask;
            this.CompositionC_Unit = s.CompositionC_Unit;
            this.CompositionD = s.CompositionD;
            this.CompositionD_FormatString = s.CompositionD_FormatString;
            this.CompositionD_InputMask = s.CompositionD_InputMask;
            this.CompositionD_Unit = s.CompositionD_Unit;
        }

        /// <summary>
        /// Copies from serializer object <paramref name="serObj"/>.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The cast requires the serializer object created by CreateSerializerObject or one of
            // the same type.
            SER.CommandPrepPurgingParametersType src = (SER.CommandPrepPurgingParametersType)serObj;
            // The serializer enum is translated by the MapPrepPurgeMode overload that takes
            // SER.CommandPrepPurgeModeEnum. An unlisted value throws ArgumentException after the
            // base copy has run and before Flow, Duration and the compositions are assigned.
            this.PrepPurgeMode = MapPrepPurgeMode(src.PrepPurgeMode);
            this.Flow = src.Flow;
            this.Duration = src.Duration;

            // Only value fields come from the serializer; units, format strings and input masks
            // keep whatever this object already held, and CompositionA follows from B, C and D.
            this.CompositionB = src.CompositionB;
            this.CompositionC = src.CompositionC;
            this.CompositionD = src.CompositionD;
        }

        /// <summary>
        /// Copies to serializer object <paramref name="serObj"/>.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            SER.CommandPrepPurgingParametersType dst = (SER.CommandPrepPurgingParametersType)serObj;
            // The mode is translated with the opposite overload; both directions support the same
            // three modes, so a mode read from a serializer object maps back to the same
            // serializer value.
            dst.PrepPurgeMode = MapPrepPurgeMode(this.PrepPurgeMode);
            dst.Flow = this.Flow;
            dst.Duration = this.Duration;

            // CompositionA is not written; the serializer object receives only B, C and D.
            dst.CompositionB = this.CompositionB;
            dst.CompositionC = this.CompositionC;
            dst.CompositionD = this.CompositionD;
        }

        /// <summary>
        /// Called when a property has changed.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification goes first, then CompositionA is re-raised for each of B, C
            // and D, since A has no setter of its own to announce it. The nested call for
            // CompositionA passes through this method again but matches none of the tests, so the
            // recursion stops after one level.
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

        /// <summary>
        /// The overload is chosen by argument type; this one converts the serializer enum to the
        /// business enum, name for name.
        /// </summary>
        private static CommandPrepPurgeModeEnum MapPrepPurgeMode(SER.CommandPrepPurgeModeEnum src)
        {
            switch (src)
            {
                case SER.CommandPrepPurgeModeEnum.Off:
                    return CommandPrepPurgeModeEnum.Off;
                case SER.CommandPrepPurgeModeEnum.DefinedDuration:
                    return CommandPrepPurgeModeEnum.DefinedDuration;
                case SER.CommandPrepPurgeModeEnum.NoTimeLimit:
                    return CommandPrepPurgeModeEnum.NoTimeLimit;
                default:
                    // Any value outside the three listed members, such as an integer cast to the
                    // enum type, ends here with an ArgumentException that names the value.
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Reverse conversion used by OnCopyToSerializer; its cases are in a different order, but
        /// every pairing matches by name.
        /// </summary>
        private static SER.CommandPrepPurgeModeEnum MapPrepPurgeMode(CommandPrepPurgeModeEnum src)
        {
            switch (src)
            {
                case CommandPrepPurgeModeEnum.Off:
                    return SER.CommandPrepPurgeModeEnum.Off;
                case CommandPrepPurgeModeEnum.NoTimeLimit:
                    return SER.CommandPrepPurgeModeEnum.NoTimeLimit;
                case CommandPrepPurgeModeEnum.DefinedDuration:
                    return SER.CommandPrepPurgeModeEnum.DefinedDuration;
                default:
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        #endregion serializer mapping
    }
}
