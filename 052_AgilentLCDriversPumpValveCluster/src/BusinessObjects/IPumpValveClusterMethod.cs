/*
 * Pump method for the cluster: flow, flow ramps, primary channel, per-channel solvent composition,
 * stroke mode with strokes for A and B, expected and custom mixer, mixer selection, emulation
 * mode, and high and low pressure limits. Optional members are paired with getter-only Specified
 * flags; StrokeA has no such flag, while StrokeB does. Each pressure limit appears twice, as a
 * stored value and as a *_DisplayValue marked for PRESSURE_UNIT conversion. Flows, pressures and
 * ramps each also have format string, input mask and unit members for the view.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ISETBase.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IPumpValveClusterMethod : 
        ILCMethod
    {
        [ViewProperty, ViewLimitsFlow]
        double Flow
        {
            get;
            set;
        }

        /// <summary>
        /// MaximumFlowRamp and FlowRampDown take their limits from the flow limits attribute but
        /// are formatted with the FLOWRAMP_* keys further down.
        /// </summary>
        [ViewProperty, ViewLimitsFlow]
        double MaximumFlowRamp
        {
            get;
            set;
        }

        [ViewProperty, ViewLimitsFlow]
        double FlowRampDown
        {
            get;
            set;
        }

        bool FlowRampDownSpecified
        {
            get;
        }

        /// <summary>
        /// ViewRequires is given two value and keyword pairs, 0 with AUTOMATIC and 1 with EDITABLE,
        /// alongside a ViewLayout that uses a single-part position string.
        /// </summary>
        [ViewProperty, ViewLayout("0", 4, 1)]
        [ViewRequires(0, "AUTOMATIC", 1, "EDITABLE")]
        PrimaryChannelEnum PrimaryChannel
        {
            get;
            set;
        }

        bool PrimaryChannelSpecified
        {
            get;
        }

        /// <summary>
        /// A read-only list of IMethodSolventElement parts, each carrying its own read-only
        /// PumpChannel.
        /// </summary>
        [ViewProperty]
        IReadOnlyBindingList<IMethodSolventElement> SolventComposition
        {
            get;
        }

        [ViewProperty]
        StrokeModeEnum StrokeMode
        {
            get;
            set;
        }

        bool StrokeModeSpecified
        {
            get;
        }

        /// <summary>
        /// StrokeA has no Specified flag while StrokeB does, so only StrokeB is marked as optional
        /// in this contract.
        /// </summary>
        [ViewLayout("7,0")]
        IMinimumStroke StrokeA
        {
            get;
        }

        /// <summary>
        /// StrokeB, CustomMixerType and MixerSelection all pass the same "8,0" to ViewLayout.
        /// </summary>
        [ViewLayout("8,0")]
        IMinimumStroke StrokeB
        {
            get;
        }

        bool StrokeBSpecified
        {
            get;
        }

        /// <summary>
        /// Mixer data appears twice: ExpectedMixerType and CustomMixerType here, and SelectedMixer
        /// and CustomMixerType inside MixerSelection.
        /// </summary>
        [ViewProperty("ExpectedMixerType")]
        MixerTypeEnum ExpectedMixerType
        {
            get;
            set;
        }

        bool ExpectedMixerTypeSpecified
        {
            get;
        }

        [ViewProperty, ViewLayout("8,0")]
        string CustomMixerType
        {
            get;
            set;
        }

        bool CustomMixerTypeSpecified
        {
            get;
        }

        /// <summary>
        /// Optional in the data model, but automatically generated always because of data model issue.
        /// </summary>
        [ViewLayout("8,0")]
        IMixerSelection MixerSelection
        {
            get;
        }

        bool MixerSelectionSpecified
        {
            get;
        }

        IEmulationModeType EmulationMode
        {
            get;
        }

        bool EmulationModeSpecified
        {
            get;
        }

        ///////////////////////////////////////////////////////////
        ///                  Presentation data                  ///
        ///////////////////////////////////////////////////////////
       
        [ViewProperty, ViewLayout("3,1", 6, 1)]
        [ViewConvertUnit("PRESSURE_UNIT")]
        double HighPressureLimit
        {
            get;
            set;
        }

        /// <summary>
        /// This is the view-facing twin of HighPressureLimit. Both carry
        /// ViewConvertUnit("PRESSURE_UNIT"), but only this one has the unit, format and input mask
        /// keys and the pressure limits attribute.
        /// </summary>
        [ViewConvertUnit("PRESSURE_UNIT")]
        [ViewUnit("PRESSURE_UNIT")]
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        [ViewLimitsPressure]
        double HighPressureLimit_DisplayValue
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike HighPressureLimit, this stored value also carries ViewLimitsPressure itself.
        /// </summary>
        [ViewProperty, ViewLayout("4,1", 7, 1)]
        [ViewConvertUnit("PRESSURE_UNIT")]
        [ViewLimitsPressure]
        double LowPressureLimit
        {
            get;
            set;
        }

        [ViewConvertUnit("PRESSURE_UNIT")]
        [ViewUnit("PRESSURE_UNIT")]
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        [ViewLimitsPressure]
        double LowPressureLimit_DisplayValue
        {
            get;
            set;
        }

    ///////////////////////////////////////////////////////////
    ///                  Representation data                ///
    ///////////////////////////////////////////////////////////
        [ViewUnit("FLOW_UNIT")]
        [ViewFormatString("FLOW_FORMAT")]
        [ViewInputMask("FLOW_INPUTMASK")]
        string Flow_FormatString
        {
            get;
        }
        /// <summary>
        /// Flow_FormatString, Flow_InputMask and Flow_Unit share identical FLOW_* attributes, so
        /// only their names differ.
        /// </summary>
        [ViewUnit("FLOW_UNIT")]
        [ViewFormatString("FLOW_FORMAT")]
        [ViewInputMask("FLOW_INPUTMASK")]
        string Flow_InputMask
        {
            get;
        }
        [ViewUnit("FLOW_UNIT")]
        [ViewFormatString("FLOW_FORMAT")]
        [ViewInputMask("FLOW_INPUTMASK")]
        string Flow_Unit
        {
            get;
        }
        /// <summary>
        /// The high and low pressure limits share the PRESSURE_* keys, so both use the same unit,
        /// format and mask.
        /// </summary>
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        [ViewUnit("PRESSURE_UNIT")]
        string HighPressureLimit_FormatString
        {
            get;
        }
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        [ViewUnit("PRESSURE_UNIT")]
        string HighPressureLimit_InputMask
        {
            get;
        }
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        [ViewUnit("PRESSURE_UNIT")]
        string HighPressureLimit_Unit
        {
            get;
        }
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        [ViewUnit("PRESSURE_UNIT")]
        string LowPressureLimit_FormatString
        {
            get;
        }
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        [ViewUnit("PRESSURE_UNIT")]
        string LowPressureLimit_InputMask
        {
            get;
        }
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        [ViewUnit("PRESSURE_UNIT")]
        string LowPressureLimit_Unit
        {
            get;
        }
        /// <summary>
        /// The ramp strings use FLOWRAMP_* keys, so ramps can have their own unit and format
        /// separate from the flow.
        /// </summary>
        [ViewFormatString("FLOWRAMP_FORMAT")]
        [ViewInputMask("FLOWRAMP_INPUTMASK")]
        [ViewUnit("FLOWRAMP_UNIT")]
        string MaximumFlowRamp_FormatString
        {
            get;
        }
        [ViewFormatString("FLOWRAMP_FORMAT")]
        [ViewInputMask("FLOWRAMP_INPUTMASK")]
        [ViewUnit("FLOWRAMP_UNIT")]
        string MaximumFlowRamp_InputMask
        {
            get;
        }
        [ViewFormatString("FLOWRAMP_FORMAT")]
        [ViewInputMask("FLOWRAMP_INPUTMASK")]
        [ViewUnit("FLOWRAMP_UNIT")]
        string MaximumFlowRamp_Unit
        {
            get;
        }
        [ViewFormatString("FLOWRAMP_FORMAT")]
        [ViewInputMask("FLOWRAMP_INPUTMASK")]
        [ViewUnit("FLOWRAMP_UNIT")]
        string FlowRampDown_FormatString
        {
            get;
        }
        [ViewFormatString("FLOWRAMP_FORMAT")]
        [ViewInputMask("FLOWRAMP_INPUTMASK")]
        [ViewUnit("FLOWRAMP_UNIT")]
        string FlowRampDown_InputMask
        {
            get;
        }
        [ViewFormatString("FLOWRAMP_FORMAT")]
        [ViewInputMask("FLOWRAMP_INPUTMASK")]
        [ViewUnit("FLOWRAMP_UNIT")]
        string FlowRampDown_Unit
        {
            get;
        }
    }
}
