using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.LCSystem.Emulation.Foundation;
using Agilent.LCSystem.Conglomerate;
using Agilent.LCSystem.Conglomerate.SignalProcessing;
using Agilent.LCSystem.Conglomerate.VectorArithmetics;
namespace Agilent.LCSystem.Emulation.Foundation
{
    /// <summary>
    /// Holds the model parameters; SimulateSystemForward and SimulateSystemBackward are each
    /// self-contained passes that read them, and PreviewNominalTotalDwellVolume_Simulation uses the
    /// same delay-volume and LTI parameters to give a dwell-volume figure without running a
    /// simulation.
    /// </summary>
    public class ModelEngine_Pump_DistortedDelayedLTI
    {
        /// <summary>
        /// Backing field for Characteristics; it supplies the resolution and sample-count settings
        /// copied into LTIRSys before each response is built, the singularity duration limit and
        /// every time-table generation limit used in the backward pass.
        /// </summary>
        private ModelEngine_Pump_DistortedDelayedLTI_Characteristics mCharacteristics;

        /// <summary>
        /// Parameter of the LTI model 2nd order for continous composition/flow representation
        /// </summary>
        public ModelParam_Pump_LTIResponseSystem LTIRSys { get; set; }

        /// <summary>
        /// Compositional deviation interpolation parameters (SCD), if multi-solvent channel only
        /// </summary>
        public ModelParam_Pump_StaticCompositionDeviationIP SCDIP { get; set; }

        /// <summary>
        /// Delay volume interpolation parameters (DV), (only needed for variable delay volume)
        /// </summary>
        public ModelParam_Pump_DelayVolumeIP DVIP { get; set; }

        /// <summary>
        /// Fix delay volume introduced by the sampler
        /// </summary>
        public Double SamplerDelayVolumeTotal { get; set; }

        /// <summary>
        /// Replacing this object changes the thresholds of the next call; nothing is cached between
        /// calls, because each method copies the values it needs from mCharacteristics when it
        /// prepares the LTI response.
        /// </summary>
        public ModelEngine_Pump_DistortedDelayedLTI_Characteristics Characteristics
        {
            get { return mCharacteristics; }
            set { mCharacteristics = value; }
        }

        /// <summary>
        /// The defaults give an LTI parameter set, no composition-deviation or delay-volume
        /// interpolation, no sampler delay and default characteristics. With SCDIP null the forward
        /// pass skips the SCD correction; DVIP null is passed to Compute_DelayVolumeImpact as it
        /// stands.
        /// </summary>
        public ModelEngine_Pump_DistortedDelayedLTI()
        {
            LTIRSys = new ModelParam_Pump_LTIResponseSystem();
            SCDIP = null;
            DVIP = null;
            SamplerDelayVolumeTotal = 0.0;
            mCharacteristics = new ModelEngine_Pump_DistortedDelayedLTI_Characteristics();
        }
        /// <summary>
        /// Used to preview the additional state features from the emulation model which influence the
        /// simulation results but are not already accessed by the method.
        /// </summary>
        /// <param name="nominalTotalDwellVolume_ml">Total nominal dwell volume (from model parameters)</param>
        public void PreviewNominalTotalDwellVolume_Simulation(ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam mep_ddlti_mcp, ref Double nominalTotalDwellVolume_ml)
        {
            // Compute the additional delay volume introduced by the paramter set {DVIP, SamplerDelayVolumeTotal}
            // Do NOT use the method parameter bDVIP_Use
            SampleVector sv_VolumeOnTimeGrid = new SampleVector(0, 1.0, new[] {0.0});
            // The one-sample volume grid at zero and the extra output vector let
            // Compute_DelayVolumeImpact be called just for its two totals; only those totals are
            // taken from the call here.
            SampleVector sv_CompDVCorCorrd = new SampleVector();
            Double dDV_total, dV_Total_After_DV;
            // Passes true, as the forward pass does, so the totals follow the same delay
            // computation SimulateSystemForward applies, including the context's
            // DelayVolumeCorrection_ml and DVIP_Params.
            ModelEngine_CommonMacros.Compute_DelayVolumeImpact(sv_VolumeOnTimeGrid, SamplerDelayVolumeTotal, mep_ddlti_mcp.DelayVolumeCorrection_ml, DVIP, mep_ddlti_mcp.DVIP_Params, true, sv_CompDVCorCorrd, out dDV_total, out dV_Total_After_DV);
            // dV_Total_After_DV holds already the delay volume of the pump (pump + sampler)

            if (LTIRSys != null)
            {
                // The resolution and sample-count settings are copied before GetResponseValidated,
                // exactly as in both simulation passes, so the previewed response is built with
                // the settings a simulation would use.
                LTIRSys.MinimumVolumeResolution_ml = mCharacteristics.LTIRSys_MinimumVolumeResolution_ml;
                LTIRSys.RequiredMinSampleCount2Sigma = mCharacteristics.LTIRSys_RequiredMinSampleCount2Sigma;
                LTIResponse response = LTIRSys.GetResponseValidated();
                // Adds the first non-central moment, the mean of the response along its axis, to
                // the delay total. Example: a delay total of 0.8 ml and a response mean of 0.15
                // give a nominal dwell volume of 0.95 ml. With LTIRSys null only the delay total
                // is returned.
                dV_Total_After_DV = dV_Total_After_DV + response.Moment_1Ord_NonCentral;
            }

            // The ref parameter is overwritten, not accumulated; its incoming value plays no part
            // in the result.
            nominalTotalDwellVolume_ml = dV_Total_After_DV;
        }
        /// <summary>
        /// Estimate the continuous state of the pumps including composition and flow.
        /// In this fwd variant the target traces are distorted by simulating the system behavior
        /// </summary>
        public ModelEngine_StatusReports SimulateSystemForward(Pump_EmulData_Method pedm_SetPoint, ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam mep_ddlti_mcp, Pump_EmulData_Continuous pedc_Estimate, ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateForward mep_ddlti_diag_simfwd)
        {
            // Data-quality, low-flow and bypass events are collected here instead of stopping the
            // pass, so the caller has to inspect the returned list.
            ModelEngine_StatusReports status_reports = new ModelEngine_StatusReports();

            // Only a warning is added; the pass goes on with the flagged DVIP. The number reported
            // is the validated point count less two.
            if (DVIP != null && !DVIP.DBDataUseful)
            {
                status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Warning,
                                                                         "Forward simulation: DVIP: DB-data not useful, only {0} support points validated.", null,
                                                                         DVIP.DVPointList_Validated.Count - 2));
            }

            // Same handling for SCDIP, but the count reported is the validated curve count with
            // nothing subtracted.
            if (SCDIP != null && !SCDIP.DBDataUseful)
            {
                status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Warning,
                                                                         "Forward simulation: SCDIP: DB-data not useful, only {0} support point curves validated (inlcusive hyper-cube auto-completion).", null,
                                                                         SCDIP.SCDSPC_Validated.Count));
            }

            // Bypass may already be requested by the incoming set-point; further down the flag can
            // only be widened by a detected singularity, never cleared.
            Boolean FlowSingularity_BypassMode_Active = pedm_SetPoint.SimulationStatus_SingularityByPassMode;

            // Diagnostics are optional and every write to mep_ddlti_diag_simfwd is guarded by a
            // null check, so passing null skips all intermediate copies. Most vectors stored there
            // are clones, which later in-place edits do not reach.
            if (mep_ddlti_diag_simfwd != null)
            {
                mep_ddlti_diag_simfwd.LTIRSys = LTIRSys;
                mep_ddlti_diag_simfwd.DVIP = DVIP;
                mep_ddlti_diag_simfwd.SCDIP = SCDIP;
                mep_ddlti_diag_simfwd.SamplerDelayVolumeTotal = SamplerDelayVolumeTotal;
                mep_ddlti_diag_simfwd.LTIRSys_RequiredMinSampleCount2Sigma = mCharacteristics.LTIRSys_RequiredMinSampleCount2Sigma;
                mep_ddlti_diag_simfwd.PEDM_SetPoint = pedm_SetPoint;
                mep_ddlti_diag_simfwd.MEP_DDLTI_MCP = mep_ddlti_mcp;
            }

            // The estimate inherits the set-point's stop time and time-table capacity unchanged;
            // the backward pass copies them the other way.
            pedc_Estimate.StopTime = pedm_SetPoint.StopTime;
            pedc_Estimate.TimeTableCapacity = pedm_SetPoint.TimeTableCapacity;

            // Completion of the SPModel with last valid values
            pedm_SetPoint.TTSP_Composition.InitialCondition = pedm_SetPoint.Composition_Home;
            pedm_SetPoint.TTSP_Flow.InitialCondition = pedm_SetPoint.Flow_Home;

            bool SP_PushUntilTarget = false;
            // Do some experiments?...
            if (SP_PushUntilTarget)
            {
                pedm_SetPoint.TTSP_Composition.StopXValue = pedm_SetPoint.StopTime;
                pedm_SetPoint.TTSP_Flow.StopXValue = pedm_SetPoint.StopTime;
            }
            else
            {
                pedm_SetPoint.TTSP_Composition.StopXValue = -1.0;
                pedm_SetPoint.TTSP_Flow.StopXValue = -1.0;
            }

            // Transform TTSupportPoints into SegmentVector format?...
            SegmentVector segsComposition = pedm_SetPoint.TTSP_Composition.GetSegVRepresentation_AllSegTypes();
            // The derived segment vectors are written back into pedm_SetPoint, so, together with
            // the InitialCondition and StopXValue writes above, a forward run changes the caller's
            // set-point object.
            pedm_SetPoint.SegsComposition = segsComposition;
            SegmentVector segsFlow = pedm_SetPoint.TTSP_Flow.GetSegVRepresentation_AllSegTypes();
            pedm_SetPoint.SegsFlow = segsFlow;
            // The composition segments' XOffset is the time origin for the composition vector and
            // for the diagnostic volume grid; the flow vector keeps its own offset and step.
            double xOffset = segsComposition.XOffset;
            
            if (mep_ddlti_diag_simfwd != null)
            {
                mep_ddlti_diag_simfwd.SegV_Comp_vs_time_SetPoint = segsComposition.Clone();
                mep_ddlti_diag_simfwd.SegV_Flow_vs_time_SetPoint = segsFlow.Clone();
            }

            // Now transformed into SampleVector...
            SampleVector sv_Comp_vs_time_SetPoint = new SampleVector();
            // Steady state defaults to the home composition and is replaced by the last generated
            // sample when there is at least one. Example: an empty segment vector leaves it at
            // Composition_Home; samples ending at 65 give 65.
            double dComposition_SteadyState = pedm_SetPoint.Composition_Home;
            double dXDelta = segsComposition.XDelta;
            {
                // The inner braces only scope nSampleCount and dSamples so the flow block below
                // can reuse the names.
                int nSampleCount = segsComposition.GetSampleCount();
                double[] dSamples = new double[nSampleCount];
                segsComposition.GenerateYValues(dSamples);
                sv_Comp_vs_time_SetPoint.XOffset = xOffset;
                sv_Comp_vs_time_SetPoint.XDelta = dXDelta;
                sv_Comp_vs_time_SetPoint.Samples = dSamples;
                if (nSampleCount > 0)
                {
                    dComposition_SteadyState = dSamples[nSampleCount - 1];
                }
                if (mep_ddlti_diag_simfwd != null)
                {
                    mep_ddlti_diag_simfwd.SV_Comp_vs_time_SetPoint = sv_Comp_vs_time_SetPoint.Clone();
                    mep_ddlti_diag_simfwd.Comp_SteadyState_SetPoint = dComposition_SteadyState;
                }
            }

            SampleVector sv_Flow_vs_time_SetPoint = new SampleVector();
            // Same rule for flow: Flow_Home unless the generated flow trace has a last sample to
            // take.
            double dFlow_SteadyState = pedm_SetPoint.Flow_Home;
            {
                int nSampleCount = segsFlow.GetSampleCount();
                double[] dSamples = new double[nSampleCount];
                segsFlow.GenerateYValues(dSamples);
                sv_Flow_vs_time_SetPoint.XOffset = segsFlow.XOffset;
                sv_Flow_vs_time_SetPoint.XDelta = segsFlow.XDelta;
                sv_Flow_vs_time_SetPoint.Samples = dSamples;
                if (nSampleCount > 0)
                {
                    dFlow_SteadyState = dSamples[nSampleCount - 1];
                }
                if (mep_ddlti_diag_simfwd != null)
                {
                    mep_ddlti_diag_simfwd.SV_Flow_vs_time_SetPoint = sv_Flow_vs_time_SetPoint.Clone();
                    mep_ddlti_diag_simfwd.Flow_SteadyState_SetPoint = dFlow_SteadyState;
                }
            }

            // The macro writes into mep_ddlti_mcp, as the read of FlowAssessed_mlPerMin just below
            // shows, so the caller's method context is modified and reflects the set-point flow.
            ModelEngine_CommonMacros.Compute_flowContextParam_from_flow(sv_Flow_vs_time_SetPoint, mep_ddlti_mcp);
            if (mep_ddlti_diag_simfwd != null)
            {
                mep_ddlti_diag_simfwd.FlowAssessed_mlPerMin = mep_ddlti_mcp.FlowAssessed_mlPerMin;
            }

            // LTI transfer function parameterization...
            LTIRSys.MinimumVolumeResolution_ml = mCharacteristics.LTIRSys_MinimumVolumeResolution_ml;
            LTIRSys.RequiredMinSampleCount2Sigma = mCharacteristics.LTIRSys_RequiredMinSampleCount2Sigma;
            // LTIRSys must be non-null here, since unlike the preview method there is no null
            // check. The response's XDelta is passed as the step argument to the time-to-volume
            // mapping of composition.
            LTIResponse response = LTIRSys.GetResponseValidated();
            double dLTI_Resp_dt = response.XDelta;
            if (mep_ddlti_diag_simfwd != null)
            {
                mep_ddlti_diag_simfwd.LTIResponseSys_Prepared = (LTIResponse)response.Clone();
            }

            // Fwd route
            pedc_Estimate.Flow_Home = pedm_SetPoint.Flow_Home;
            // Flow is not distorted in the forward pass: the estimated flow is a clone of the
            // set-point flow and only composition goes through the model.
            SampleVector sv_Flow_vs_time_Estimate = sv_Flow_vs_time_SetPoint.Clone();
            pedc_Estimate.Flow_SteadyState = dFlow_SteadyState;
            pedc_Estimate.SamplesFlow = sv_Flow_vs_time_Estimate;
            sv_Flow_vs_time_SetPoint = null;
            
            if (mep_ddlti_diag_simfwd != null)
            {
                mep_ddlti_diag_simfwd.SV_Flow_vs_time_Estimate = sv_Flow_vs_time_Estimate.Clone();
                mep_ddlti_diag_simfwd.Flow_SteadyState_Estimate = pedc_Estimate.Flow_SteadyState;
            }

            // The volume trajectory is built from the estimated flow trace plus its home and
            // steady-state values; the same instance feeds the singularity check and both
            // time/volume mappings.
            ModelEngine_VolumeTrajectory vt = new ModelEngine_VolumeTrajectory();
            vt.FlowInitialCond = pedc_Estimate.Flow_Home;
            vt.SV_FlowData = sv_Flow_vs_time_Estimate;
            vt.FlowSteadyState = pedc_Estimate.Flow_SteadyState;

            if (mep_ddlti_diag_simfwd != null)
            {
                mep_ddlti_diag_simfwd.SV_Volume_vs_time = new SampleVector(); // debug entry - just for debugging
                // The volume is computed on the composition time grid (offset, step and sample
                // count) only for diagnostics; the simulation itself does not read
                // SV_Volume_vs_time.
                ModelEngine_CommonMacros.Compute_volume_ontimegrid(vt, xOffset, sv_Comp_vs_time_SetPoint.XDelta, sv_Comp_vs_time_SetPoint.Count, mep_ddlti_diag_simfwd.SV_Volume_vs_time);
            }

            // Check if the SIM_EXEC requires singularity handling
            Double dFlow_min_TimeConsiderable, dTimeDuration_SysTransient;

            // Yields the lowest flow that counts over time and the transient duration of the
            // system response derived from the trajectory and the response.
            ModelEngine_CommonMacros.Compute_flowdependentsystemtransientduration(vt, response, out dFlow_min_TimeConsiderable, out dTimeDuration_SysTransient);
            // A singularity is flagged when that duration exceeds
            // StatusCheck_SysResponseDuration_Max. Example: with a limit of 10 and a computed
            // duration of 25, bDetectSingularity is true and the composition model is bypassed.
            Boolean bDetectSingularity = mCharacteristics.StatusCheck_SysResponseDuration_Max < dTimeDuration_SysTransient;
            if (!FlowSingularity_BypassMode_Active)
            {
                if (bDetectSingularity)
                {
                    // Reports are written only when bypass was not already requested. A minimum
                    // flow below 1e-4 ml/min counts as zero flow and gets just a trace entry; a
                    // higher one gets a warning plus a user notification. Example: 0.00005 gives
                    // the trace entry, 0.002 gives both messages.
                    if (dFlow_min_TimeConsiderable < 1.0e-4)
                    {
                        status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.TraceDebug, "Flow set to zero, bypass mode", null));
                    }
                    else
                    {
                        status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Warning, "Flow to low: flow_min={0} ml/min, sys response time duration={1} min", null, dFlow_min_TimeConsiderable, dTimeDuration_SysTransient));
                        status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Notification, "The minimum defined flow from the method is to low. Therefore, the computation is bypassed and the source method returned.", Agilent.LCSystem.Emulation.Foundation.Resources.EmulationStatusReportResources.FlowToLow_Fwd_Notification));
                    }
                }
            }
            // Bypass stays on if the input asked for it and turns on if a singularity was found;
            // publishing both flags lets a caller tell a detected singularity from an inherited
            // bypass.
            FlowSingularity_BypassMode_Active |= bDetectSingularity;

            // Publish singularity status as simulation result
            pedc_Estimate.SimulationStatus_TimeOrFlowSingularity = bDetectSingularity;
            pedc_Estimate.SimulationStatus_SingularityByPassMode = FlowSingularity_BypassMode_Active;

            SampleVector sv_Comp_vs_time_Estimate = null;
            // Normal route for composition: time to volume, static composition deviation, delay
            // volume, LTI transient, then back to time. Each intermediate vector is set to null
            // once consumed, leaving only the result and the diagnostic clones.
            if (!FlowSingularity_BypassMode_Active)
            {
                // Now composition...
                SampleVector sv_Comp_vs_volume_SetPoint = new SampleVector();
                SampleVector sv_Time_vs_volume = new SampleVector();
                // Produces the set-point composition on the volume grid and the time-versus-volume
                // mapping; in this pass the mapping is kept only for diagnostics.
                ModelEngine_CommonMacros.Compute_composition_t_mappedto_v(sv_Comp_vs_time_SetPoint, vt, dLTI_Resp_dt,
                                                  sv_Time_vs_volume, sv_Comp_vs_volume_SetPoint);
                if (mep_ddlti_diag_simfwd != null)
                {
                    mep_ddlti_diag_simfwd.SV_Time_vs_volume = sv_Time_vs_volume;
                    mep_ddlti_diag_simfwd.SV_Comp_vs_volume_SetPoint = sv_Comp_vs_volume_SetPoint.Clone();
                }
                pedc_Estimate.Composition_Home = pedm_SetPoint.Composition_Home;
                // The SCD correction works on a clone, so the set-point composition on the volume
                // grid stays as it was for the diagnostic copy taken above.
                SampleVector sv_Comp_vs_volume_Estimate = sv_Comp_vs_volume_SetPoint.Clone();
                pedc_Estimate.Composition_SteadyState = dComposition_SteadyState;
                // Now synthesize realistic SCD curve
                SCDSupportPointCurve curveSCD = new SCDSupportPointCurve();
                Boolean bSCDHitRange = false;
                // The SCD step runs only when SCDIP and the context's SCDIP_Params are both set
                // and InterpolateCurve reports a hit; otherwise curveSCD stays the empty instance
                // and home, samples and steady state pass through unchanged.
                if (SCDIP != null && mep_ddlti_mcp.SCDIP_Params != null)
                {
                    bSCDHitRange = SCDIP.InterpolateCurve(mep_ddlti_mcp.SCDIP_Params, out curveSCD);
                    // SCD-Computation
                    if (bSCDHitRange)
                    {
                        // With the solvent combination inverted the curve is looked up at the
                        // complementary composition and the deviation is subtracted. Example: a
                        // home of 30 is looked up at 70; if the curve gives 1.2 there, the
                        // corrected home is 28.8.
                        if (mep_ddlti_mcp.InvertedSolventCombination)
                        {
                            Double dSCD_comp;
                            curveSCD.Interpolate(100.0 - pedc_Estimate.Composition_Home, out dSCD_comp);
                            pedc_Estimate.Composition_Home = pedc_Estimate.Composition_Home - dSCD_comp;

                            int nCount = sv_Comp_vs_volume_Estimate.Count;
                            double[] dSamples = sv_Comp_vs_volume_Estimate.Samples;
                            // Each corrected value is written back into the array returned by the
                            // clone's Samples, so the clone itself carries the correction; home
                            // and steady state get the same treatment as every sample.
                            for (int iIndex = 0; iIndex < nCount; iIndex++)
                            {
                                curveSCD.Interpolate(100.0 - dSamples[iIndex], out dSCD_comp);
                                dSamples[iIndex] = dSamples[iIndex] - dSCD_comp;
                            }

                            curveSCD.Interpolate(100.0 - pedc_Estimate.Composition_SteadyState, out dSCD_comp);
                            pedc_Estimate.Composition_SteadyState = pedc_Estimate.Composition_SteadyState - dSCD_comp;
                        }
                        else
                        {
                            // Normal orientation: look up the curve at the composition itself and
                            // add the deviation. Example: a sample of 40 with a curve value of 0.5
                            // at 40 becomes 40.5.
                            Double dSCD_comp;
                            curveSCD.Interpolate(pedc_Estimate.Composition_Home, out dSCD_comp);
                            pedc_Estimate.Composition_Home = pedc_Estimate.Composition_Home + dSCD_comp;

                            int nCount = sv_Comp_vs_volume_Estimate.Count;
                            double[] dSamples = sv_Comp_vs_volume_Estimate.Samples;
                            for (int iIndex = 0; iIndex < nCount; iIndex++)
                            {
                                curveSCD.Interpolate(dSamples[iIndex], out dSCD_comp);
                                dSamples[iIndex] = dSamples[iIndex] + dSCD_comp;
                            }

                            curveSCD.Interpolate(pedc_Estimate.Composition_SteadyState, out dSCD_comp);
                            pedc_Estimate.Composition_SteadyState = pedc_Estimate.Composition_SteadyState + dSCD_comp;
                        }
                    }
                }

                sv_Comp_vs_volume_SetPoint = null;

                if (mep_ddlti_diag_simfwd != null)
                {
                    // Persist intermediate data for diagnosis
                    mep_ddlti_diag_simfwd.SCDHitRange = bSCDHitRange;
                    // curveSCD is stored by reference, including the empty instance when no SCD
                    // was applied, so SCDHitRange has to be checked before the curve is read.
                    mep_ddlti_diag_simfwd.SCDSPC = curveSCD;
                    mep_ddlti_diag_simfwd.SV_Comp_vs_volume_SCDCorrd = sv_Comp_vs_volume_Estimate.Clone();
                    mep_ddlti_diag_simfwd.Comp_SteadyState_Estimate = pedc_Estimate.Composition_SteadyState;
                }

                // DVC-Computation
                SampleVector sv_Comp_vs_volume_DVCorrd = new SampleVector();
                {
                    Double dDV_LinearDeviation, dDV_total;
                    // The forward pass passes true and the backward pass false to the same macro.
                    // The first out value goes to the diagnostics as the interpolated pump delay
                    // volume and the second as the total correction; only the corrected vector
                    // feeds the next step.
                    ModelEngine_CommonMacros.Compute_DelayVolumeImpact(sv_Comp_vs_volume_Estimate, SamplerDelayVolumeTotal, mep_ddlti_mcp.DelayVolumeCorrection_ml, DVIP, mep_ddlti_mcp.DVIP_Params, true, sv_Comp_vs_volume_DVCorrd, out dDV_LinearDeviation, out dDV_total);
                    // Release the comp1 profile distorted only by the composition characterization
                    sv_Comp_vs_volume_Estimate = null;
                    if (mep_ddlti_diag_simfwd != null)
                    {
                        mep_ddlti_diag_simfwd.SV_Comp_vs_volume_DVCorrd = sv_Comp_vs_volume_DVCorrd.Clone();
                        mep_ddlti_diag_simfwd.PumpDelayVolumeInterpolated = dDV_LinearDeviation;
                        mep_ddlti_diag_simfwd.DelayVolumeCorrection_total = dDV_total;
                    }
                }
                // Now synthesize a continuous estimate - first transient from d_comp1->2
                SampleVector sv_Comp_vs_volume_Estimate2 = new SampleVector();
                // Applies the forward LTI response to the delay-corrected composition, bounded by
                // the SCD-corrected home and steady state; the backward pass feeds the same macro
                // the Wiener inverse response instead.
                ModelEngine_CommonMacros.Compute_TransientUntilSteadyState(sv_Comp_vs_volume_DVCorrd, pedc_Estimate.Composition_Home, pedc_Estimate.Composition_SteadyState, response, sv_Comp_vs_volume_Estimate2);
                sv_Comp_vs_volume_DVCorrd = null;
                if (mep_ddlti_diag_simfwd != null)
                {
                    mep_ddlti_diag_simfwd.SV_Comp_vs_volume_Estimate = sv_Comp_vs_volume_Estimate2.Clone();
                }
                // Now transform back to time grid and subtract max
                SampleVector sv_Comp_vs_time_ContEstimate = new SampleVector();
                // Maps the volume-domain result back to time through the same volume trajectory,
                // at the estimate's TimeResolution_Predef rather than at the set-point step.
                ModelEngine_CommonMacros.Compute_composition_v_mappedto_t(sv_Comp_vs_volume_Estimate2,
                                                  pedc_Estimate.Composition_Home,
                                                  pedc_Estimate.Composition_SteadyState,
                                                  vt, pedc_Estimate.TimeResolution_Predef, sv_Comp_vs_time_ContEstimate);
                sv_Comp_vs_volume_Estimate2 = null;
                // On the normal route this vector becomes the final result; the clamp below then
                // edits it in place.
                sv_Comp_vs_time_Estimate = sv_Comp_vs_time_ContEstimate;  // Final result container
            }
            else
            {
                // In bypass the set-point composition is returned unchanged, home and steady state
                // come straight from the set-point, and the diagnostics get empty vectors and zero
                // delay values so their fields are filled on both routes.
                if (mep_ddlti_diag_simfwd != null)
                {
                    mep_ddlti_diag_simfwd.SV_Time_vs_volume = new SampleVector();
                    mep_ddlti_diag_simfwd.SV_Comp_vs_volume_SetPoint = new SampleVector();
                }
                pedc_Estimate.Composition_Home = pedm_SetPoint.Composition_Home;
                pedc_Estimate.Composition_SteadyState = dComposition_SteadyState;
                if (mep_ddlti_diag_simfwd != null)
                {
                    mep_ddlti_diag_simfwd.SCDHitRange = false;
                    mep_ddlti_diag_simfwd.SCDSPC = new SCDSupportPointCurve();
                    mep_ddlti_diag_simfwd.SV_Comp_vs_volume_SCDCorrd = new SampleVector();
                    mep_ddlti_diag_simfwd.Comp_SteadyState_Estimate = pedc_Estimate.Composition_SteadyState;
                }

                if (mep_ddlti_diag_simfwd != null)
                {
                    mep_ddlti_diag_simfwd.SV_Comp_vs_volume_DVCorrd = new SampleVector();
                    mep_ddlti_diag_simfwd.PumpDelayVolumeInterpolated = 0.0;
                    mep_ddlti_diag_simfwd.DelayVolumeCorrection_total = 0.0;
                }

                if (mep_ddlti_diag_simfwd != null)
                {
                    mep_ddlti_diag_simfwd.SV_Comp_vs_volume_Estimate = new SampleVector();
                }
                
                // Cloned so the clamp below does not alter sv_Comp_vs_time_SetPoint, whose
                // diagnostic copy was taken earlier.
                sv_Comp_vs_time_Estimate = sv_Comp_vs_time_SetPoint.Clone();
                status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.TraceDebug, "Forward simulation: execute simulation bypass mode", ""));
            }

            // Lower upper limit...
            VDouble.LowerUpperLimit(sv_Comp_vs_time_Estimate.Samples, 0, sv_Comp_vs_time_Estimate.Count, 0.0, 100.0, sv_Comp_vs_time_Estimate.Samples, 0);
            // The clamp just above limits every composition sample to 0..100, writing back into
            // the same Samples array; for example an overshoot of 101.3 becomes 100 and -0.4
            // becomes 0. The diagnostic copy is taken after clamping.
            if (mep_ddlti_diag_simfwd != null)
            {
                mep_ddlti_diag_simfwd.SV_Comp_vs_time_Estimate = sv_Comp_vs_time_Estimate.Clone();
            }
            // The result vector itself goes to the estimate, not a copy; the diagnostics hold
            // their own clone.
            pedc_Estimate.SamplesComposition = sv_Comp_vs_time_Estimate;

            if (mep_ddlti_diag_simfwd != null)
            {
                // The whole estimate is stored by reference, so later changes the caller makes to
                // pedc_Estimate also show in the diagnostics.
                mep_ddlti_diag_simfwd.PEDC_Estimate = pedc_Estimate;
            }
            return status_reports;
        }

        /// <summary>
        /// Estimate the continuous flow and composition of the pumps
        /// </summary>
        public ModelEngine_StatusReports SimulateSystemBackward(Pump_EmulData_Continuous pedc_Estimate, ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam mep_ddlti_mcp, Pump_EmulData_Method pedm_SetPointTarget, ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateBackward mep_ddlti_diag_simbwd)
        {
            // Same report pattern and validity warnings as the forward pass, with backward
            // wording; the DVIP count is again the validated point count less two.
            ModelEngine_StatusReports status_reports = new ModelEngine_StatusReports();

            if (DVIP != null && !DVIP.DBDataUseful)
            {
                status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Warning,
                                                                         "Backward simulation: DVIP: DB-data not useful, only {0} support points validated.", null,
                                                                         DVIP.DVPointList_Validated.Count - 2));
            }

            if (SCDIP != null && !SCDIP.DBDataUseful)
            {
                status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Warning,
                                                                         "Backward simulation: SCDIP: DB-data not useful, only {0} support point curves validated (inlcusive hyper-cube auto-completion).", null,
                                                                         SCDIP.SCDSPC_Validated.Count));
            }

            // The bypass request comes from the estimate, which the forward pass marks when it
            // detects a singularity, so a forward bypass carries over into this pass.
            Boolean FlowSingularity_BypassMode_Active = pedc_Estimate.SimulationStatus_SingularityByPassMode;

            if (mep_ddlti_diag_simbwd != null)
            {
                mep_ddlti_diag_simbwd.LTIRSys = LTIRSys;
                mep_ddlti_diag_simbwd.DVIP = DVIP;
                mep_ddlti_diag_simbwd.SCDIP = SCDIP;
                mep_ddlti_diag_simbwd.SamplerDelayVolumeTotal = SamplerDelayVolumeTotal;
                mep_ddlti_diag_simbwd.LTIRSys_RequiredMinSampleCount2Sigma = mCharacteristics.LTIRSys_RequiredMinSampleCount2Sigma;
                mep_ddlti_diag_simbwd.PEDC_Estimate = pedc_Estimate;
                mep_ddlti_diag_simbwd.MEP_DDLTI_MCP = mep_ddlti_mcp;
            }

            // The target inherits stop time and capacity from the estimate; the capacity is
            // replaced at the end by whatever remains after flow and composition entries are
            // allocated.
            pedm_SetPointTarget.StopTime = pedc_Estimate.StopTime;
            pedm_SetPointTarget.TimeTableCapacity = pedc_Estimate.TimeTableCapacity;

            // Explicit segment/TTSP linkage handling:
            // - invalidate dynamic 1st SP-XValue after flow StopTime
            // - invalidate dynamic 2nd SP-XValue for steady-state flow start
            pedm_SetPointTarget.TTSP_Composition.InitConditionExplicitSPXValue = -1.0;
            pedm_SetPointTarget.TTSP_Flow.InitConditionExplicitSPXValue = -1.0;
            pedm_SetPointTarget.TTSP_Composition.SteadyStateExplicitSPXvalue = -1.0;
            pedm_SetPointTarget.TTSP_Flow.SteadyStateExplicitSPXvalue = -1.0;

            bool SP_PushUntilTarget = false;
            // Do some experiments?...
            if (SP_PushUntilTarget)
            {
                pedm_SetPointTarget.TTSP_Composition.StopXValue = pedm_SetPointTarget.StopTime;
                pedm_SetPointTarget.TTSP_Flow.StopXValue = pedm_SetPointTarget.StopTime;
            }
            else
            {
                pedm_SetPointTarget.TTSP_Composition.StopXValue = -1.0;
                pedm_SetPointTarget.TTSP_Flow.StopXValue = -1.0;
            }

            // Working copies, so the steps below operate on clones rather than on pedc_Estimate's
            // own vectors.
            SampleVector sv_Comp_vs_time_EstimateBwd = pedc_Estimate.SamplesComposition.Clone();
            SampleVector sv_Flow_vs_time_EstimateBwd = pedc_Estimate.SamplesFlow.Clone();

            if (mep_ddlti_diag_simbwd != null)
            {
                mep_ddlti_diag_simbwd.SV_Comp_vs_time_EstimateBwd = sv_Comp_vs_time_EstimateBwd.Clone();
                mep_ddlti_diag_simbwd.SV_Flow_vs_time_EstimateBwd = sv_Flow_vs_time_EstimateBwd.Clone();
            }

            // LTI transfer function parameterization...
            LTIRSys.MinimumVolumeResolution_ml = mCharacteristics.LTIRSys_MinimumVolumeResolution_ml;
            LTIRSys.RequiredMinSampleCount2Sigma = mCharacteristics.LTIRSys_RequiredMinSampleCount2Sigma;
            // Same LTI preparation as forward; here the response is the model that gets inverted,
            // and its XDelta is again passed as the step argument of the time-to-volume mapping.
            LTIResponse response = LTIRSys.GetResponseValidated();
            double dLTI_Resp_dt = response.XDelta;
            if (mep_ddlti_diag_simbwd != null)
            {
                mep_ddlti_diag_simbwd.LTIResponseSys_Prepared = (LTIResponse)response.Clone();
            }

            // Bwd route
            double dFlow_Home = pedc_Estimate.Flow_Home;
            // Flow is not inverted either: the target flow is a clone of the estimated flow, and
            // it drives Compute_flowContextParam_from_flow and, later, the flow segmentation.
            SampleVector sv_Flow_vs_time_SetPointTarget = sv_Flow_vs_time_EstimateBwd.Clone();
            double dFlow_SteadyState = pedc_Estimate.Flow_SteadyState;
            if (mep_ddlti_diag_simbwd != null)
            {
                mep_ddlti_diag_simbwd.SV_Flow_vs_time_SetPointTarget = sv_Flow_vs_time_SetPointTarget.Clone();
            }

            ModelEngine_CommonMacros.Compute_flowContextParam_from_flow(sv_Flow_vs_time_SetPointTarget, mep_ddlti_mcp);
            if (mep_ddlti_diag_simbwd != null)
            {
                mep_ddlti_diag_simbwd.FlowAssessed_mlPerMin = mep_ddlti_mcp.FlowAssessed_mlPerMin;
            }

            ModelEngine_VolumeTrajectory vt = new ModelEngine_VolumeTrajectory();
            // vt takes the working flow copy directly rather than another clone, and the local
            // reference is then dropped so vt is its only holder.
            vt.FlowInitialCond = pedc_Estimate.Flow_Home;
            vt.SV_FlowData = sv_Flow_vs_time_EstimateBwd;
            vt.FlowSteadyState = pedc_Estimate.Flow_SteadyState;
            sv_Flow_vs_time_EstimateBwd = null;
            if (mep_ddlti_diag_simbwd != null)
            {
                mep_ddlti_diag_simbwd.SV_Volume_vs_time = new SampleVector(); // debug entry - just for debugging
                ModelEngine_CommonMacros.Compute_volume_ontimegrid(vt, sv_Comp_vs_time_EstimateBwd.XOffset, sv_Comp_vs_time_EstimateBwd.XDelta, sv_Comp_vs_time_EstimateBwd.Count, mep_ddlti_diag_simbwd.SV_Volume_vs_time);
            }
            // Check if the SIM_EXEC requires singularity handling
            Double dFlow_min_TimeConsiderable, dTimeDuration_SysTransient;
            ModelEngine_CommonMacros.Compute_flowdependentsystemtransientduration(vt, response, out dFlow_min_TimeConsiderable, out dTimeDuration_SysTransient);
            // Same singularity rule as forward, but without a separate zero-flow case: whenever
            // bypass was not already active, a detection adds both the warning and the
            // notification.
            Boolean bDetectSingularity = mCharacteristics.StatusCheck_SysResponseDuration_Max < dTimeDuration_SysTransient;
            if (!FlowSingularity_BypassMode_Active)
            {
                if (bDetectSingularity)
                {
                    status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Warning, "Flow to low: flow_min={0} ml/min, sys response time duration={1} min", null, dFlow_min_TimeConsiderable, dTimeDuration_SysTransient));
                    status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Notification, "The minimum defined flow from the method is to low. Therefore, the computation is bypassed and the composition target trace returned.", Agilent.LCSystem.Emulation.Foundation.Resources.EmulationStatusReportResources.FlowToLow_Bwd_Notification));
                }
            }
            FlowSingularity_BypassMode_Active |= bDetectSingularity;

            // Publish singularity status as simulation result
            pedm_SetPointTarget.SimulationStatus_TimeOrFlowSingularity = bDetectSingularity;
            pedm_SetPointTarget.SimulationStatus_SingularityByPassMode = FlowSingularity_BypassMode_Active;

            double dClipRange2ZeroHundred;
            SampleVector sv_Comp_vs_time_SetPointTarget;
            // Normal route: estimate composition from time to volume, Wiener deconvolution, delay
            // correction in the backward direction, then back to time at the composition
            // time-table resolution.
            if (!FlowSingularity_BypassMode_Active)
            {
                // Now composition...
                SampleVector sv_Comp_vs_volume_Estimate = new SampleVector();
                SampleVector sv_Time_vs_volume = new SampleVector();
                ModelEngine_CommonMacros.Compute_composition_t_mappedto_v(sv_Comp_vs_time_EstimateBwd, vt, dLTI_Resp_dt,
                                                  sv_Time_vs_volume, sv_Comp_vs_volume_Estimate);
                sv_Comp_vs_time_EstimateBwd = null;
                if (mep_ddlti_diag_simbwd != null)
                {
                    mep_ddlti_diag_simbwd.SV_Time_vs_volume = sv_Time_vs_volume.Clone();
                    mep_ddlti_diag_simbwd.SV_Comp_vs_volume_Estimate = sv_Comp_vs_volume_Estimate.Clone();
                }

                // Prepare the deconvoluation filter
                WienerFilterDeconvolution Comp_Deconvolution = new WienerFilterDeconvolution();
                // Solo energy preserving without noise.
                DeconvolutionFilterResult bwdFilterRes = Comp_Deconvolution.ComputeInvResponseForSimpleModels(response, WienerFilterDeconvolution.SignalModels.SOLOSearchModel_NoNoise1000UL, -60.0);
                if (mep_ddlti_diag_simbwd != null)
                {
                    mep_ddlti_diag_simbwd.LTIResponseSys_BwdDeconv = (LTIResponse)bwdFilterRes.LTIBwdResp.Clone();
                }

                // Apply deconv filter to composition data
                SampleVector sv_Comp_vs_volume_TargetUnDistorted = new SampleVector();
                // The estimate's home and steady-state compositions bound the data, mirroring the
                // forward call but with the inverse response.
                ModelEngine_CommonMacros.Compute_TransientUntilSteadyState(sv_Comp_vs_volume_Estimate, pedc_Estimate.Composition_Home, pedc_Estimate.Composition_SteadyState, bwdFilterRes.LTIBwdResp, sv_Comp_vs_volume_TargetUnDistorted);
                sv_Comp_vs_volume_Estimate = null;
                if (mep_ddlti_diag_simbwd != null)
                {
                    mep_ddlti_diag_simbwd.SV_Comp_vs_volume_TargetUnDistorted = sv_Comp_vs_volume_TargetUnDistorted.Clone();
                }

                // Apply DV correction
                SampleVector sv_Comp_vs_volume_DVCorrdTarget = new SampleVector();
                {
                    Double dDV_LinearDeviation, dDV_total;
                    // false selects the opposite direction to the forward call's true, with the
                    // same sampler delay, context correction and DVIP inputs.
                    ModelEngine_CommonMacros.Compute_DelayVolumeImpact(sv_Comp_vs_volume_TargetUnDistorted, SamplerDelayVolumeTotal, mep_ddlti_mcp.DelayVolumeCorrection_ml, DVIP, mep_ddlti_mcp.DVIP_Params, false, sv_Comp_vs_volume_DVCorrdTarget, out dDV_LinearDeviation, out dDV_total);
                    sv_Comp_vs_volume_TargetUnDistorted = null;
                    if (mep_ddlti_diag_simbwd != null)
                    {
                        mep_ddlti_diag_simbwd.SV_Comp_vs_volume_TargetDVCorrd = sv_Comp_vs_volume_DVCorrdTarget.Clone();
                        mep_ddlti_diag_simbwd.PumpDelayVolumeInterpolated = dDV_LinearDeviation;
                        mep_ddlti_diag_simbwd.DelayVolumeCorrection_total = dDV_total;
                    }
                }

                // SCD is not applied to bwd simulation

                // Parameters needed for the target computation, debug side effects avoided
                double dComposition_Home = pedc_Estimate.Composition_Home;
                // No SCD inverse is applied, so the SCD-named vector is just a clone of the
                // delay-corrected one, and home and steady state are taken from the estimate
                // unchanged.
                SampleVector sv_Comp_vs_volume_TargetSCDCorrd = sv_Comp_vs_volume_DVCorrdTarget.Clone();
                double dComposition_SteadyState = pedc_Estimate.Composition_SteadyState;
                sv_Comp_vs_volume_DVCorrdTarget = null;

                // too handle debug side effects only
                if (mep_ddlti_diag_simbwd != null)
                {
                    mep_ddlti_diag_simbwd.SV_Comp_vs_volume_TargetSCDCorrd = sv_Comp_vs_volume_TargetSCDCorrd.Clone();
                }

                // Now transform back to time grid and subtract max
                sv_Comp_vs_time_SetPointTarget = new SampleVector();
                // The unrounded estimate home is kept so it can be clamped and then rounded into
                // the target's Composition_Home further down.
                dClipRange2ZeroHundred = dComposition_Home;
                // The time resolution comes from the composition time table's X rounder, whereas
                // the forward pass uses the estimate's predefined resolution.
                ModelEngine_CommonMacros.Compute_composition_v_mappedto_t(sv_Comp_vs_volume_TargetSCDCorrd,
                                                  dComposition_Home,
                                                  dComposition_SteadyState,
                                                  vt, pedm_SetPointTarget.TTSP_Composition.RounderXValues.Resolution, sv_Comp_vs_time_SetPointTarget);

                sv_Comp_vs_volume_TargetSCDCorrd = null;
            }
            else
            {
                // In bypass the diagnostics receive empty vectors, an empty response and zero
                // delay values, and the estimate composition is returned as target.
                if (mep_ddlti_diag_simbwd != null)
                {
                    mep_ddlti_diag_simbwd.SV_Time_vs_volume = new SampleVector();
                    mep_ddlti_diag_simbwd.SV_Comp_vs_volume_Estimate = new SampleVector();
                }
                if (mep_ddlti_diag_simbwd != null)
                {
                    mep_ddlti_diag_simbwd.LTIResponseSys_BwdDeconv = new LTIResponse();
                }
                if (mep_ddlti_diag_simbwd != null)
                {
                    mep_ddlti_diag_simbwd.SV_Comp_vs_volume_TargetUnDistorted = new SampleVector();
                }
                if (mep_ddlti_diag_simbwd != null)
                {
                    mep_ddlti_diag_simbwd.SV_Comp_vs_volume_TargetDVCorrd = new SampleVector();
                    mep_ddlti_diag_simbwd.PumpDelayVolumeInterpolated = 0.0;
                    mep_ddlti_diag_simbwd.DelayVolumeCorrection_total = 0.0;
                }
                if (mep_ddlti_diag_simbwd != null)
                {
                    mep_ddlti_diag_simbwd.SV_Comp_vs_volume_TargetSCDCorrd = new SampleVector();
                }
                
                dClipRange2ZeroHundred = pedc_Estimate.Composition_Home;
                // Cloned so the clamp below leaves the working copy's array alone; in this branch
                // sv_Comp_vs_time_EstimateBwd was not set to null.
                sv_Comp_vs_time_SetPointTarget = sv_Comp_vs_time_EstimateBwd.Clone();
                status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.TraceDebug, "Backward simulation: execute emulation bypass mode", ""));
            }
            // Lower upper limit... and avoid negative values.
            dClipRange2ZeroHundred = Math.Max(0, Math.Min(100.0, dClipRange2ZeroHundred));
            // The home value was clamped to 0..100 just above, so 102.5 becomes 100 and -0.2
            // becomes 0; here every sample of the target trace gets the same limits in place.
            VDouble.LowerUpperLimit(sv_Comp_vs_time_SetPointTarget.Samples, 0, sv_Comp_vs_time_SetPointTarget.Count, 0.0, 100.0, sv_Comp_vs_time_SetPointTarget.Samples, 0);
            if (mep_ddlti_diag_simbwd != null)
            {
                mep_ddlti_diag_simbwd.SV_Comp_vs_time_SetPointTarget = sv_Comp_vs_time_SetPointTarget.Clone();
            }

            // Picks one of the two allocation schemes; both round the homes, segment flow before
            // composition, subtract the support points each needs from the capacity and write the
            // remainder to TimeTableCapacity.
            if (mCharacteristics.TTSPGeneration_Use_V2_TTSPAllocScheme)
            {
                #region TTSPGeneration_V2: 4-PhaseAlloc

                // Historical algorithm, ther order of steps 1,2a,2b was: 1,3,2a,2b

                // 0.1) Init phase and utility variables =========================
                // Utilities
                int nTTSP_capacity_dynamic = pedc_Estimate.TimeTableCapacity;
                // Each allowed error equals the resolution of the matching parameter rounder, so a
                // segment fit is held to one rounding step of that value.
                double dError_Allowed_Flow = pedm_SetPointTarget.TTSP_Flow.RounderParamValues.Resolution;
                double dError_Allowed_Comp = pedm_SetPointTarget.TTSP_Composition.RounderParamValues.Resolution;

                // ==============================================================
                // 0.2) HomeRounding, common for all segments
                pedm_SetPointTarget.Flow_Home = pedm_SetPointTarget.TTSP_Flow.RounderParamValues.RoundMidPointToLower(dFlow_Home);

                // ==============================================================
                // 1.1) Segment-OPT for flow ====================================
                {
                    // Parameters and limits
                    int nTTSP_cnt_MaxForFlow = mCharacteristics.TTSPGeneration_Flow_TTSPCount_Max;
                    // One entry of the flow maximum is held back and the segment target is at
                    // least 1. Example: a maximum of 10 gives a target of 9; a maximum of 1 gives
                    // 0, raised to 1.
                    int nTTSP_cnt_forFlow = nTTSP_cnt_MaxForFlow - 1;  // zero is considered later
                    int nErrorSubSegmentLength = 1;   // default
                    SegmentGenerator seggenFlow = new SegmentGenerator();
                    seggenFlow.AbsErrorInit = dError_Allowed_Flow;
                    seggenFlow.StoppingCriteriaMode = SegmentGenerator.StoppingCriterias.SegmentCountTarget_Constraint;
                    seggenFlow.SegCountTol = 5;
                    seggenFlow.SegCountTarget = Math.Max(1, nTTSP_cnt_forFlow);
                    SegGenAlg_PiecewiseLinear algFlow = new SegGenAlg_PiecewiseLinear();
                    // nErrorSubSegmentLength is set to 1 just above, so the piecewise-linear
                    // algorithm receives that sub-segment length.
                    if (nErrorSubSegmentLength > 0)
                    {
                        algFlow.ErrorSubSegmentLength = nErrorSubSegmentLength;
                    }
                    seggenFlow.Algorithm = algFlow;
                    seggenFlow.Algorithm.IsYValueRounding = true;
                    seggenFlow.Algorithm.YValueRoundingResolution = dError_Allowed_Flow;

                    // ======================================================
                    // Perform computation...
                    SegGenOptimizationResult genOptiResFlow = seggenFlow.Generate(sv_Flow_vs_time_SetPointTarget.Samples, 0, sv_Flow_vs_time_SetPointTarget.Count);
                    pedm_SetPointTarget.SegsFlow = genOptiResFlow.SegGenResBase.Segments;
                    pedm_SetPointTarget.SegsFlow.XOffset = sv_Flow_vs_time_SetPointTarget.XOffset;
                    pedm_SetPointTarget.SegsFlow.XDelta = sv_Flow_vs_time_SetPointTarget.XDelta;
                    // A fit whose error exceeds the flow limit is still used; it only adds a
                    // warning and an error report.
                    if (genOptiResFlow.AbsError > mCharacteristics.TTSPGeneration_V2_Flow_SegmentationError_MaxLimit_Error)
                    {
                        status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Warning, "Segmentation error for flow absError={0} exceeds error limit={1}", null, genOptiResFlow.AbsError, mCharacteristics.TTSPGeneration_V2_Flow_SegmentationError_MaxLimit_Error));
                        status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Error, "The flow profile curve is too complex to be represented with good quality by the available time table entries. Please remove unnecessary time table entries.", Agilent.LCSystem.Emulation.Foundation.Resources.EmulationStatusReportResources.SegmentationInaccurate_Flow_Error));
                    }
                    // Example: 4 segments of which 1 is linked need 2*4-1 = 7 support points when
                    // each segment keeps its own linkage; if that exceeds the flow maximum, all
                    // segments are treated as linked to use fewer entries.
                    int nTTSP_cnt_req_isolated_Flow = 2 * pedm_SetPointTarget.SegsFlow.Count - pedm_SetPointTarget.SegsFlow.GetLinkedSegmentsCount();  // For isolated TTSupp. we need 2*SegmentCount TTSP
                    TTSupportPointModel.SegmentLinkageConversions ssm_link_evaluation_mode;
                    if (nTTSP_cnt_req_isolated_Flow <= nTTSP_cnt_MaxForFlow)
                    {
                        ssm_link_evaluation_mode = TTSupportPointModel.SegmentLinkageConversions.AsSpecifiedByEachSegment;
                    }
                    else
                    {
                        ssm_link_evaluation_mode = TTSupportPointModel.SegmentLinkageConversions.AlwaysAsLinked;  // Isolated TTSP are to expensive for flow
                    }
                    pedm_SetPointTarget.TTSP_Flow.SetSegVRepresentation_LinSeg(pedm_SetPointTarget.Flow_Home, pedm_SetPointTarget.SegsFlow, ssm_link_evaluation_mode);
                    // The entry count is taken from the built time-table model, not from the
                    // estimate above.
                    int nSP_required_count_Flow = pedm_SetPointTarget.TTSP_Flow.SP_TimeTableOptimized_Count;

                    // Check if TT-capacity of the system is sufficient
                    if (nSP_required_count_Flow > nTTSP_capacity_dynamic)
                    {
                        // The flow model is kept even when it needs more entries than remain; only
                        // reports are added.
                        status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Warning, "TT capacity to low for flow: remaining TT-entries={0}, TT-entries required for flow={1}", null, nTTSP_capacity_dynamic, nSP_required_count_Flow));
                        status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Error, "The available time table entries are not sufficient to represent the flow profile. Please remove unnecessary time table entries.", Agilent.LCSystem.Emulation.Foundation.Resources.EmulationStatusReportResources.TTCapacityToLow_Flow_Error));
                    }
                    // Subtracted even when larger than the capacity, so the remainder can go
                    // negative before it is compared with the composition limits. Example: 20
                    // entries with 6 used for flow leave 14 for composition.
                    nTTSP_capacity_dynamic -= nSP_required_count_Flow;
                }


                // ==============================================================
                // 2.1) Segment-OPT for comp under the constraint: (MaxLoop x) OptiTrial. nCompTTSP_cnt=Min{(nTTSP_capacity_dynamic-1), nCompTTSP_guidance}
                // 2.2) Besides the segment optimiation trial having the segment limit the resource TT must be
                //      respected. The order or the allocation phases1-3 is not fixed. Both phases
                //      are iterated by MaxLoop until phase4 succeeds.
                pedm_SetPointTarget.Composition_Home = pedm_SetPointTarget.TTSP_Composition.RounderParamValues.RoundMidPointToLower(dClipRange2ZeroHundred);

                // Check if TT-capacity of the system is sufficient
                if (nTTSP_capacity_dynamic < mCharacteristics.TTSPGeneration_V2_Comp_TTSPCount_MinLimit_Error)
                {
                    // Below the error limit composition is not segmented at all: SegsComposition
                    // and TTSP_Composition keep whatever pedm_SetPointTarget already held and no
                    // entries are subtracted for composition.
                    status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Warning, "TT capacity below error-limit for composition: remaining TT-entries={0}, TT-entries error limit={1}", null, nTTSP_capacity_dynamic, mCharacteristics.TTSPGeneration_V2_Comp_TTSPCount_MinLimit_Error));
                    status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Error, "The available time table entries are not sufficient to represent the composition profile. Please remove unnecessary time table entries.", Agilent.LCSystem.Emulation.Foundation.Resources.EmulationStatusReportResources.TTCapacityToLow_Composition_Error));
                }
                else
                {
                    // Warning if we fall below a critical value
                    if (nTTSP_capacity_dynamic < mCharacteristics.TTSPGeneration_V2_Comp_TTSPCount_MinLimit_Warn)
                    {
                        // Between the error and warning limits composition is still segmented,
                        // with a quality warning.
                        status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Warning, "TT capacity below warning-limit for composition: remaining TT-entries={0}, TT-entries warning limit={1}", null, nTTSP_capacity_dynamic, mCharacteristics.TTSPGeneration_V2_Comp_TTSPCount_MinLimit_Warn));
                        status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Warning, "The available time table entries are not sufficient to represent the composition profile with good quality. Please remove unnecessary time table entries.", Agilent.LCSystem.Emulation.Foundation.Resources.EmulationStatusReportResources.TTCapacityToLow_Composition_Warning));
                    }
                    // Fixed sequence of segment count allocation trials
                    List<int> arlistSegmentCntTrials = new List<int>();
                    // Trial targets: first the smaller of capacity-1 and the guidance count, then
                    // capacity-1 if that is larger. Example: 21 remaining with guidance 12 gives
                    // trials 12 and 20; 10 remaining gives the single trial 9.
                    int iCompTTSP_cnt_forCompEval = nTTSP_capacity_dynamic - 1;
                    int iComporTTSP_cnt_TargetLowest = Math.Min(iCompTTSP_cnt_forCompEval, mCharacteristics.TTSPGeneration_V2_Comp_TTSPCount_Guidance);
                    arlistSegmentCntTrials.Add(iComporTTSP_cnt_TargetLowest);
                    if (iCompTTSP_cnt_forCompEval > iComporTTSP_cnt_TargetLowest)
                    {
                        arlistSegmentCntTrials.Add(iCompTTSP_cnt_forCompEval);
                    }

                    SegGenOptimizationResult genOptiResComp2 = new SegGenOptimizationResult();
                    // Stops at the first trial whose error stays within the limit; a failing trial
                    // is reported and the next, larger target is tried. After the loop
                    // genOptiResComp2 holds the last trial run, whether it passed or not.
                    for (int nTrialIndex = 0; nTrialIndex < arlistSegmentCntTrials.Count; nTrialIndex++)
                    {
                        // 1) Segment-OPT  ------------------------
                        int nSegmentCntTrial = arlistSegmentCntTrials[nTrialIndex];
                        // No algorithm is assigned here; the rounding settings go to
                        // seggenComp.Algorithm as the generator provides it.
                        SegmentGenerator seggenComp = new SegmentGenerator();
                        seggenComp.AbsErrorInit = dError_Allowed_Comp;
                        seggenComp.StoppingCriteriaMode = SegmentGenerator.StoppingCriterias.SegmentCountTarget_Constraint;
                        seggenComp.Algorithm.IsYValueRounding = true;
                        seggenComp.Algorithm.YValueRoundingResolution = dError_Allowed_Comp;
                        seggenComp.SegCountTol = 10;
                        seggenComp.SegCountTarget = nSegmentCntTrial;

                        // Perform computation...
                        genOptiResComp2 = seggenComp.Generate(sv_Comp_vs_time_SetPointTarget.Samples, 0, sv_Comp_vs_time_SetPointTarget.Count);
                        if (!(genOptiResComp2.AbsError > mCharacteristics.TTSPGeneration_V2_Comp_SegmentationError_MaxLimit_Error))
                        {
                            break;
                        }
                        else
                        {
                            status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Warning, "Segmentation error for composition absError={0} exceeds error limit={1} in trial #{2} with segment count target={3}", null, genOptiResComp2.AbsError, mCharacteristics.TTSPGeneration_V2_Comp_SegmentationError_MaxLimit_Error, nTrialIndex, nSegmentCntTrial));
                        }
                    }
                    pedm_SetPointTarget.SegsComposition = genOptiResComp2.SegGenResBase.Segments;
                    pedm_SetPointTarget.SegsComposition.XOffset = sv_Comp_vs_time_SetPointTarget.XOffset;
                    pedm_SetPointTarget.SegsComposition.XDelta = sv_Comp_vs_time_SetPointTarget.XDelta;
                    // When every trial failed, only the final error report is added here; each
                    // per-trial warning was written inside the loop.
                    if (genOptiResComp2.AbsError > mCharacteristics.TTSPGeneration_V2_Comp_SegmentationError_MaxLimit_Error)
                    {
                        status_reports.AddReportEntry(new ModelEngine_StatusReport_Entry(ModelEngine_StatusRep_Severities.Error, "The composition profile curve is too complex to be represented with good quality by the available time table entries. Please remove unnecessary time table entries.", Agilent.LCSystem.Emulation.Foundation.Resources.EmulationStatusReportResources.SegmentationInaccurate_Composition_Error));
                    }

                    // 2) Count SupportPoints required by the profile generator
                    int nTTSP_cnt_req_isolated_Comp = 2 * pedm_SetPointTarget.SegsComposition.Count - pedm_SetPointTarget.SegsComposition.GetLinkedSegmentsCount();  // For isolated TTSupp. we need 2*SegmentCount TTSP
                    TTSupportPointModel.SegmentLinkageConversions ssm_link_evaluation_mode;
                    if (nTTSP_cnt_req_isolated_Comp <= nTTSP_capacity_dynamic)
                    {
                        ssm_link_evaluation_mode = TTSupportPointModel.SegmentLinkageConversions.AsSpecifiedByEachSegment;
                    }
                    else
                    {
                        ssm_link_evaluation_mode = TTSupportPointModel.SegmentLinkageConversions.AlwaysAsLinked;
                    }
                    // Create the final TTSP for composition
                    pedm_SetPointTarget.TTSP_Composition.SetSegVRepresentation_LinSeg(pedm_SetPointTarget.Composition_Home, pedm_SetPointTarget.SegsComposition, ssm_link_evaluation_mode);

                    int nSP_required_count_Comp = pedm_SetPointTarget.TTSP_Composition.SP_TimeTableOptimized_Count;

                    // The remaining capacity shrinks by the support points the composition table
                    // actually needs, which may take it below zero.
                    nTTSP_capacity_dynamic -= nSP_required_count_Comp;
                }

                // ==============================================================
                // 3) Mark the remaining tt-capacity for the method
                pedm_SetPointTarget.TimeTableCapacity = nTTSP_capacity_dynamic;

                // 5) Packaging final result
                if (mep_ddlti_diag_simbwd != null)
                {
                    // The target is stored by reference, so the diagnostics see the same object
                    // returned to the caller through pedm_SetPointTarget.
                    mep_ddlti_diag_simbwd.PEDM_SetPointTarget = pedm_SetPointTarget;
                }

                #endregion
            }
            else
            {
                #region TTSPGeneration_V1: 3-PhaseAlloc
                // Outdated... only kept in order to check data collected up to 02.11.16

                // 0.1) Init phase and utility variables =========================
                // Utilities
                int nTTSP_capacity_free_min_assumed = mCharacteristics.TTSPGeneration_V1_TTSPCount_Free_Min_Assumed;  // Free TTSP assumption
                // V1 assumes at least the configured free minimum of entries. Example: an assumed
                // minimum of 16 and an estimate capacity of 10 start with 16.
                int nTTSP_capacity_dynamic = Math.Max(nTTSP_capacity_free_min_assumed, pedc_Estimate.TimeTableCapacity);  // the source TTSP container
                int nTTSP_cnt_MaxForFlow = mCharacteristics.TTSPGeneration_Flow_TTSPCount_Max;
                double dError_Allowed_Flow = pedm_SetPointTarget.TTSP_Flow.RounderParamValues.Resolution;
                double dError_Allowed_Comp = pedm_SetPointTarget.TTSP_Composition.RounderParamValues.Resolution;

                // ==============================================================
                // 001) HomeRounding, common for all segments
                pedm_SetPointTarget.Flow_Home = pedm_SetPointTarget.TTSP_Flow.RounderParamValues.RoundMidPointToLower(dFlow_Home);

                // ==============================================================
                // 1.1) Segment-OPT for flow
                {
                    SegmentGenerator seggenFlow = new SegmentGenerator();
                    seggenFlow.AbsErrorInit = dError_Allowed_Flow;
                    // The first flow fit is bounded by maximum error rather than by segment count,
                    // and its entry count is judged with all segments linked.
                    seggenFlow.StoppingCriteriaMode = SegmentGenerator.StoppingCriterias.YErrorMax_Constraint;
                    seggenFlow.Algorithm.IsYValueRounding = true;
                    seggenFlow.Algorithm.YValueRoundingResolution = dError_Allowed_Flow;

                    // Perform computation...
                    SegGenOptimizationResult genOptiResFlow = seggenFlow.Generate(sv_Flow_vs_time_SetPointTarget.Samples, 0, sv_Flow_vs_time_SetPointTarget.Count);
                    pedm_SetPointTarget.SegsFlow = genOptiResFlow.SegGenResBase.Segments;
                    pedm_SetPointTarget.SegsFlow.XOffset = sv_Flow_vs_time_SetPointTarget.XOffset;
                    pedm_SetPointTarget.SegsFlow.XDelta = sv_Flow_vs_time_SetPointTarget.XDelta;

                    // Generate the minimalistic LinearSegment respresentation for an assessement of required TT-entries
                    // In this step, zero, speciell, ... cases are not computable
                    pedm_SetPointTarget.TTSP_Flow.SetSegVRepresentation_LinSeg(pedm_SetPointTarget.Flow_Home, pedm_SetPointTarget.SegsFlow, TTSupportPointModel.SegmentLinkageConversions.AlwaysAsLinked);
                    int nSP_required_count_Flow = pedm_SetPointTarget.TTSP_Flow.SP_TimeTableOptimized_Count;

                    // Quick adaption to available TTSP
                    if (nSP_required_count_Flow > nTTSP_cnt_MaxForFlow)
                    {
                        // Only when the error-bounded fit needs more entries than the flow maximum
                        // is it redone with a segment target. Example: a maximum of 30 gives
                        // floor(15)-5 = 10 segments; a maximum of 8 gives 4-5 = -1, raised to 1.
                        seggenFlow.StoppingCriteriaMode = SegmentGenerator.StoppingCriterias.SegmentCountTarget_Constraint;
                        seggenFlow.SegCountTol = 5;
                        seggenFlow.SegCountTarget = Math.Max(1, (int)Math.Floor(nTTSP_cnt_MaxForFlow * 0.5) - seggenFlow.SegCountTol);

                        genOptiResFlow = seggenFlow.Generate(sv_Flow_vs_time_SetPointTarget.Samples, 0, sv_Flow_vs_time_SetPointTarget.Count);
                        pedm_SetPointTarget.SegsFlow = genOptiResFlow.SegGenResBase.Segments;
                        pedm_SetPointTarget.SegsFlow.XOffset = sv_Flow_vs_time_SetPointTarget.XOffset;
                        pedm_SetPointTarget.SegsFlow.XDelta = sv_Flow_vs_time_SetPointTarget.XDelta;

                        // Generate the minimalistic LinearSegment respresentation for an assessement of required TT-entries
                        // In this step, zero, speciell, ... cases are not computable
                        pedm_SetPointTarget.TTSP_Flow.SetSegVRepresentation_LinSeg(pedm_SetPointTarget.Flow_Home, pedm_SetPointTarget.SegsFlow, TTSupportPointModel.SegmentLinkageConversions.AlwaysAsLinked);
                        nSP_required_count_Flow = pedm_SetPointTarget.TTSP_Flow.SP_TimeTableOptimized_Count;
                    }

                    // Reduce the TT-capacity by the entries used for flow
                    nTTSP_capacity_dynamic -= nSP_required_count_Flow;
                }


                // ==============================================================
                // 2.1) Segment-OPT for comp
                // Iterate overall symmetric...
                pedm_SetPointTarget.Composition_Home = pedm_SetPointTarget.TTSP_Composition.RounderParamValues.RoundMidPointToLower(dClipRange2ZeroHundred);
                {
                    SegmentGenerator seggenComp = new SegmentGenerator();
                    seggenComp.AbsErrorInit = dError_Allowed_Comp;
                    seggenComp.StoppingCriteriaMode = SegmentGenerator.StoppingCriterias.SegmentCountTarget_Constraint;  // Preferred as long as repeated optimization is not implemented
                    seggenComp.Algorithm.IsYValueRounding = true;
                    seggenComp.Algorithm.YValueRoundingResolution = dError_Allowed_Comp;
                    seggenComp.SegCountTol = 10;
                    // Example: 40 remaining entries give floor(32)-10 = 22 segments; 10 remaining
                    // give 8-10 = -2, raised to 1.
                    seggenComp.SegCountTarget = Math.Max(1, (int)Math.Floor(nTTSP_capacity_dynamic * 0.8) - seggenComp.SegCountTol);

                    // Perform computation...
                    SegGenOptimizationResult genOptiResComp2 = seggenComp.Generate(sv_Comp_vs_time_SetPointTarget.Samples, 0, sv_Comp_vs_time_SetPointTarget.Count);
                    pedm_SetPointTarget.SegsComposition = genOptiResComp2.SegGenResBase.Segments;
                    pedm_SetPointTarget.SegsComposition.XOffset = sv_Comp_vs_time_SetPointTarget.XOffset;
                    pedm_SetPointTarget.SegsComposition.XDelta = sv_Comp_vs_time_SetPointTarget.XDelta;

                    // Generate the minimalistic LinearSegment respresentation for an assessement of required TT-entries
                    // In this step, zero, speciell, ... cases are not computable
                    pedm_SetPointTarget.TTSP_Composition.SetSegVRepresentation_LinSeg(pedm_SetPointTarget.Composition_Home, pedm_SetPointTarget.SegsComposition, TTSupportPointModel.SegmentLinkageConversions.AlwaysAsLinked);
                    // V1 always builds the table with all segments linked and adds no capacity or
                    // error reports for composition.
                    int nSP_required_count_Comp = pedm_SetPointTarget.TTSP_Composition.SP_TimeTableOptimized_Count;

                    nTTSP_capacity_dynamic -= nSP_required_count_Comp;
                }

                // ==============================================================
                // 3) Mark the remaining tt-capacity available, reduced by what has been used here
                pedm_SetPointTarget.TimeTableCapacity = nTTSP_capacity_dynamic;

                // As in V2, the diagnostics hold the target by reference.
                if (mep_ddlti_diag_simbwd != null)
                {
                    mep_ddlti_diag_simbwd.PEDM_SetPointTarget = pedm_SetPointTarget;
                }
                #endregion
            }
            // The time-table results live in pedm_SetPointTarget; the return value carries only
            // the status reports.
            return status_reports;
        }

    }
}
