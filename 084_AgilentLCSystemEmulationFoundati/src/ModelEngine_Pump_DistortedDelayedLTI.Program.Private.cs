/*
 * Two plain record types that hold the inputs and intermediate results of a forward and a backward
 * pump composition simulation, one public field per value. They have no methods, constructors or
 * checks. Every field starts at its default (null references, zero numbers, false) and keeps
 * whatever a caller stores, so a reader must not assume that any field was filled or that related
 * fields agree. By field type, the forward record opens with set-point method data and ends with
 * estimated continuous data. The backward record opens with estimated continuous data and ends
 * with target set-point method data.
 */
using Agilent.LCSystem.Emulation.Foundation;
namespace Agilent.LCSystem.Emulation.Foundation
{
    /// <summary>
    /// Forward record. Besides the model parameters and the resolved flow, it carries composition
    /// and flow as segment vectors and as sample vectors over time, the time/volume conversion
    /// vectors, and composition over volume at each correction stage. It also holds the
    /// support-point curve and flag of the deviation lookup. Nothing here links the values;
    /// consistency depends only on the code that fills them.
    /// </summary>
    public class ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateForward
    {
        public ModelParam_Pump_LTIResponseSystem LTIRSys;
        public ModelParam_Pump_DelayVolumeIP DVIP;
        public ModelParam_Pump_StaticCompositionDeviationIP SCDIP;
        public double SamplerDelayVolumeTotal;
        public int LTIRSys_RequiredMinSampleCount2Sigma;
        public Pump_EmulData_Method PEDM_SetPoint;
        public ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam MEP_DDLTI_MCP;
        public double FlowAssessed_mlPerMin;
        public SegmentVector SegV_Comp_vs_time_SetPoint;
        public SegmentVector SegV_Flow_vs_time_SetPoint;
        public double Comp_SteadyState_SetPoint;
        public double Flow_SteadyState_SetPoint;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.LTIResponse LTIResponseSys_Prepared;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Comp_vs_time_SetPoint;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Flow_vs_time_SetPoint;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Flow_vs_time_Estimate;
        public double Flow_SteadyState_Estimate;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Volume_vs_time;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Time_vs_volume;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Comp_vs_volume_SetPoint;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Comp_vs_volume_SCDCorrd;
        public SCDSupportPointCurve SCDSPC;
        public bool SCDHitRange;
        public double Comp_SteadyState_Estimate;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Comp_vs_volume_DVCorrd;
        public double PumpDelayVolumeInterpolated;
        public double DelayVolumeCorrection_total;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Comp_vs_volume_Estimate;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Comp_vs_time_Estimate;
        public Pump_EmulData_Continuous PEDC_Estimate;
    }
    /// <summary>
    /// Backward record. It has the same parameter fields as the forward record, in a different
    /// order, plus a second LTIResponse and target composition vectors over volume and time. It is
    /// a separate class, so nothing ties its contents to a forward record of the same run.
    /// </summary>
    public class ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateBackward
    {
        public ModelParam_Pump_LTIResponseSystem LTIRSys;
        public ModelParam_Pump_StaticCompositionDeviationIP SCDIP;
        public ModelParam_Pump_DelayVolumeIP DVIP;
        public double SamplerDelayVolumeTotal;
        public int LTIRSys_RequiredMinSampleCount2Sigma;
        public Pump_EmulData_Continuous PEDC_Estimate;
        public ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam MEP_DDLTI_MCP;
        public double FlowAssessed_mlPerMin;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.LTIResponse LTIResponseSys_Prepared;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Comp_vs_time_EstimateBwd;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Flow_vs_time_EstimateBwd;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Volume_vs_time;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Time_vs_volume;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Comp_vs_volume_Estimate;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.LTIResponse LTIResponseSys_BwdDeconv;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Comp_vs_volume_TargetUnDistorted;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Comp_vs_volume_TargetDVCorrd;
        public double PumpDelayVolumeInterpolated;
        public double DelayVolumeCorrection_total;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Comp_vs_volume_TargetSCDCorrd;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Comp_vs_time_SetPointTarget;
        public Agilent.LCSystem.Conglomerate.SignalProcessing.SampleVector SV_Flow_vs_time_SetPointTarget;
        public Pump_EmulData_Method PEDM_SetPointTarget;
    }
}
