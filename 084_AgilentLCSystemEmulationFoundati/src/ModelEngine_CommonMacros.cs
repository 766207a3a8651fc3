using System.Diagnostics.Contracts;
using Agilent.LCSystem.Conglomerate.SignalProcessing;
using System;

using Agilent.LCSystem.Conglomerate.VectorArithmetics;

namespace Agilent.LCSystem.Emulation.Foundation
{

    /// <summary>
    /// A collection of elemental computations for the emulation of distorted delayed LTI blocks.
    /// </summary>
    
    public class ModelEngine_CommonMacros
    {
        // ############################################
        // Construction
        // ############################################

        ModelEngine_CommonMacros()
        {
            // All methods here are static, so the constructor can only be private.
        }
        

        // ############################################
        // Methods:
        // ############################################
        

        public static void Compute_flowContextParam_from_flow
            (SampleVector sv_flow_vs_time,
             ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam mcp
            )
        {
            // Picks one representative flow for the whole method, in ml/min, and then clamps it.
            double flowAssessed;
            switch (mcp.FlowAssessmentMode)
            {
                case ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam.FlowAssessementModes.Specified:
                    flowAssessed = mcp.SetPointFlow_mlPerMin;
                    break;

                // Any unlisted mode is treated as the mean over the flow time table.
                default:
                case ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam.FlowAssessementModes.AverageFromTimeTable:
                    // An empty Samples array gives a mean whose value depends on
                    // VDouble.GetArrayMean.
                    flowAssessed = VDouble.GetArrayMean(sv_flow_vs_time.Samples);
                    break;
                    
                case ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam.FlowAssessementModes.MaxFromTimeTable:
                    flowAssessed = VDouble.GetArrayMax(sv_flow_vs_time.Samples);
                    break;
            }
            // Note: Here, we don't throw an exception because of a rational gradient flow profile.
            // Instead, we limit the Flow by a safety limitation to warranty a robust computation.
            mcp.FlowAssessed_mlPerMin = Math.Max(
                1e-6,
                Math.Min(
                10.0,
                flowAssessed));
        }
        
        /// <summary>
        /// Integrates flow into cumulative volume with a rectangle rule: each sample's flow holds
        /// over one XDelta.
        /// </summary>
        public static void Compute_volume_from_flow
            (SampleVector sv_flow_vs_time,
             SampleVector sv_volume_vs_time
            )
        {
            // Zero or negative flow is lifted to this value so that the volume stays strictly
            // increasing and remains invertible.
            const double FlowRateSafetyLimit_lo = 1e-6;
            
            // ###########################################
            // Compute the volume based on the flow rates.
            // ###########################################

            // Read source parameters.
            int n1_out = sv_flow_vs_time.Count;
            // N flow intervals give N+1 boundary volumes, so the volume vector is one sample
            // longer than the flow vector.
            int n1_out1 = n1_out + 1;
            double t_delta_out = sv_flow_vs_time.XDelta;
            double[] flowRates = sv_flow_vs_time.Samples;

            // Compute the volumes.
            double volume = 0;
            double[] volumes = new double[n1_out1]; // one extra point
            // Example: flows [1, 2] with XDelta 0.5 give volumes [0, 0.5, 1.5].
            for (int k = 0; k < n1_out; k++) // first second-to-last point
            {
                volumes[k] = volume;
                // Next volume estimate: volume increment over un-joined interval
                volume += Math.Max(flowRates[k], FlowRateSafetyLimit_lo) * t_delta_out; // avoid flow==0, take FlowRateSafetyLimit_lo instead
            }
            // The last volume is the end of the final interval, at time XOffset + N*XDelta.
            volumes[n1_out1 - 1] = volume; // last point

            // Collect output data
            sv_volume_vs_time.XOffset = sv_flow_vs_time.XOffset; // start at same time as flow values
            sv_volume_vs_time.XDelta = t_delta_out;              // tick at same time as flow values
            sv_volume_vs_time.Samples = volumes;                 // One sample longer than the flow data.
        }

        /// <summary>
        /// Inverts a strictly increasing y(x) onto an equidistant y grid, producing x(y) at each
        /// grid value.
        /// </summary>
        public static void Compute_strictMonotonicSignal_inverseMappingOnEquidistGrid
            (SampleVector  dataStrictMonotonic,
             double        mapGrid_YOffset,
             double        mapGrid_YDelta,
             int           mapGrid_Count,
             // outputs
             SampleVector  dataInverseMapped
            )
        {
            // ###########################################
            // Compute the inverse map on the Y grid.
            // ###########################################

            // Read source parameters.
            int n = dataStrictMonotonic.Count;
            // Empty input yields an empty output with zero offset and delta instead of an
            // exception.
            if (0 < n)
            {
                // Read the array
                double[] dataMono = dataStrictMonotonic.Samples;
                // Read the X grid
                double xOff = dataStrictMonotonic.XOffset;
                double xDel = dataStrictMonotonic.XDelta;

                double[] inverseMapAtGrid = new double[mapGrid_Count];
                {
                    double findYValue;
                    // Grid values outside the data range are handled by the VDouble interpolation
                    // routine, not here.
                    for (int i = 0; i < mapGrid_Count; ++i)
                    {
                        // Compute Y value to find
                        findYValue = mapGrid_YOffset + i * mapGrid_YDelta;
                        // Find X value
                        VDouble.LinearInterpolation_XAtYOfEquidistXGridMonotonicY_FullArray(dataMono, xOff, xDel, findYValue, out inverseMapAtGrid[i]);
                    }
                }

                //#########################################
                // Collect outputs
                //#########################################

                // The "inverse grid" (which is the "forward grid" of "t_of_v")
                dataInverseMapped.XOffset = mapGrid_YOffset;
                // The Y grid becomes the X axis of the result.
                dataInverseMapped.XDelta = mapGrid_YDelta;
                dataInverseMapped.Samples = inverseMapAtGrid;
                return;
            }

            //#########################################
            // Collect outputs
            //#########################################
            dataInverseMapped.XOffset = 0;
            dataInverseMapped.XDelta = 0;
            dataInverseMapped.Samples = new double[0];
        }


        /// <summary>
        /// Resamples signal A at the A-domain positions given by the mapping samples; the result
        /// lives on the mapping's own grid.
        /// </summary>
        public static void Compute_signal_domAMappedToDomB
            (SampleVector signalDomA,                // domA: X_A
             SampleVector mappingDomBToDomA,         // (un)equidist grid domB: X_B, value domA: Y_At_B representing Y_B
             SampleVector signalDomB                 // domB: X_B
            )
        {
            // preset
            signalDomA.InterpolationMode = SampleVector.InterpolationModes.Linear; // Domain interpolation
            
            // Now compute the map
            signalDomB.XOffset = mappingDomBToDomA.XOffset;
            // The output takes its grid from the mapping, not from signal A.
            signalDomB.XDelta = mappingDomBToDomA.XDelta;
            // Signal A's interpolation mode is switched to linear before this call, so it is
            // changed for later callers too.
            signalDomB.Samples = signalDomA.InterpolateArbitraryGrid(mappingDomBToDomA.Samples);
        }

        /// <summary>
        /// Converts composition from a time grid onto an equidistant volume grid, using the
        /// volume-versus-time table.
        /// </summary>
        public static void Compute_composition_t_mappedto_v
            (SampleVector sv_comp_vs_time,
             SampleVector sv_volume_vs_time,
             double       mapGrid_VDelta,
             SampleVector sv_time_vs_volume,
             SampleVector sv_comp_vs_volume
            )
        {
            // ###########################################################
            // Map composition with t-grid into composition with v-grid.
            // ###########################################################
            
            int n1_out = sv_volume_vs_time.Count;
            // Empty volume data gives an empty composition output; sv_time_vs_volume is then left
            // untouched.
            if (n1_out > 0)
            {
                //#########################
                // Compute the tv table.
                //#########################
                double volMin = sv_volume_vs_time.Samples[0];
                // The last sample is taken as the maximum, which relies on the volumes being
                // increasing.
                double volMax = sv_volume_vs_time.Samples[n1_out - 1];
                // Example: volumes 0 to 1.05 with VDelta 0.1 give 1 + floor(10.5) = 11 grid
                // points, 0 to 1.0; the remainder is dropped. A VDelta of zero makes this division
                // undefined.
                int mapGrid_Count = 1 + (int)Math.Floor((volMax - volMin) / mapGrid_VDelta);
                Compute_strictMonotonicSignal_inverseMappingOnEquidistGrid(
                    sv_volume_vs_time,
                    volMin,
                    mapGrid_VDelta,
                    mapGrid_Count,
                    sv_time_vs_volume);

                //#################################################
                // Now map from time basis to volume basis
                //#################################################
                Compute_signal_domAMappedToDomB(
                    sv_comp_vs_time,                         // <= dep source in t
                    sv_time_vs_volume,                       // tv's inverse map = vt          // "t_of_v" inverse mapping of "v_of_t"
                    sv_comp_vs_volume                        //  => t values mapped into v-grid
                    );
                // Skips the empty-output fallback below.
                return;
            }

            //#########################
            // No data
            //#########################
            // Pseudo output, to avoid invalid data
            sv_comp_vs_volume.XOffset = 0;
            sv_comp_vs_volume.XDelta = 0;
            sv_comp_vs_volume.Samples = new double[0];
        }

        /// <summary>
        /// Adds up the pump, sampler and extra delay volumes and shifts the composition along the
        /// volume axis by that total.
        /// </summary>
        public static void Compute_DelayVolumeImpact
            (SampleVector sv_comp_vs_volume,
             double       samplerDelayVolumeTotal,
             double       delayVolumeCorrection,
             ModelParam_Pump_DelayVolumeIP  dvip, 
             ModelParam_Pump_DelayVolumeIP_Params dvip_param,
             bool           forwardSimulation,
             // output
             SampleVector   sv_comp_vs_volume_delayed,
             out double     pumpDelayVolumeInterpolated,
             out double     delayVolumeCorrection_total
            )
        {
            // Take incl.Pump, IS and delayVolumeCorrection into account
            pumpDelayVolumeInterpolated = 0;
            // Both outputs are zeroed first, so a missing dvip or dvip_param simply contributes no
            // pump delay.
            delayVolumeCorrection_total = 0;
            if (dvip != null && dvip_param != null)
            {
                // The interpolated pump delay volume is also returned separately through
                // pumpDelayVolumeInterpolated.
                dvip.Interpolate(dvip_param, out pumpDelayVolumeInterpolated);
                delayVolumeCorrection_total += pumpDelayVolumeInterpolated;
            }
            
            delayVolumeCorrection_total += samplerDelayVolumeTotal;
            delayVolumeCorrection_total += delayVolumeCorrection;
            // A backward simulation undoes the delay, so the shift is negated.
            if (!forwardSimulation)
            {
                // Example: pump 0.2 + sampler 0.1 + correction 0.05 = 0.35, which becomes -0.35
                // when running backward.
                delayVolumeCorrection_total = -delayVolumeCorrection_total;
            }
            
            // Shift the X offset of comp_vs_volume by delay volume
            sv_comp_vs_volume_delayed.XOffset = sv_comp_vs_volume.XOffset + delayVolumeCorrection_total;
            sv_comp_vs_volume_delayed.XDelta = sv_comp_vs_volume.XDelta;
            // Cloning keeps the input and output vectors independent.
            sv_comp_vs_volume_delayed.Samples = sv_comp_vs_volume.CloneSamples();
        }

        /// <summary>
        /// Computation for signals y(x) and a block given by its LTI response, using block convolution.
        /// </summary>
        public static void Compute_LTIBlockResult
            (SampleVector     sv_signalIn,         // SignalIn value v grid.
             LTIResponse      ltiResponse,
             double           preShift_baseLine,
             double           postShift_baseLine,
             SampleVector     sv_signalOut         // SignalOut value on v grid.
            )
        {
            //#########################################
            // Convolution
            //#########################################

            // The inputs stays fix, so we need to work on a clone when shifting is demanded.
            double[] inp = sv_signalIn.CloneSamples();
            // Baseline shift. When not demaned, effective shift is 0.
            VDouble.AddScalarTo(inp, 0, inp.Length, preShift_baseLine);  // Note: in-place change.
            
            // Convolve
            BlockConvolve blc = new BlockConvolve(ltiResponse.Samples);
            // Only the first input-length samples of the convolution are kept below; any tail is
            // discarded.
            double[] outArr = blc.Convolve(inp);
            
            //#########################################
            // Out shift
            //#########################################
            double[] outShift = new double[inp.Length];
            // Assumes the convolution output is at least as long as the input.
            VDouble.AddScalar(outArr, 0, inp.Length, postShift_baseLine, outShift, 0);

            //#########################################
            // Collect outputs
            //#########################################
            sv_signalOut.XOffset = sv_signalIn.XOffset + ltiResponse.XOffset; // Timeshift
            // The response's XOffset acts as a dead-time shift of the output axis.
            sv_signalOut.XDelta  = sv_signalIn.XDelta;
            sv_signalOut.Samples = outShift;
        }

        /// <summary>
        /// Converts composition from a volume grid back onto an equidistant time grid.
        /// </summary>
        public static void Compute_composition_v_mappedto_t
            (SampleVector sv_comp_vs_volume,
             SampleVector sv_volume_vs_time,
             double       mapGrid_TOffset,
             double       mapGrid_TDelta,
             int          mapGrid_Count,
             SampleVector sv_comp_vs_time
            )
        {
            // ########################
            // Volume on the time grid
            // ########################
            SampleVector sv_volume_on_tgrid = new SampleVector();
            sv_volume_on_tgrid.XOffset = mapGrid_TOffset;
            sv_volume_on_tgrid.XDelta = mapGrid_TDelta;
            // First samples volume at each time grid point; the composition is then read at those
            // volumes.
            sv_volume_on_tgrid.Samples = sv_volume_vs_time.InterpolateEquidistantGrid(mapGrid_TOffset, mapGrid_TDelta, mapGrid_Count);

            // ########################
            // Map from volume basis to time basis
            // ########################
            Compute_signal_domAMappedToDomB(
                sv_comp_vs_volume,   // <= dep source in v
                sv_volume_on_tgrid,  // vt map on t grid
                sv_comp_vs_time      //  => v values mapped into t-grid
            );
        }



        /// <summary>
        /// Estimates how long the response takes to pass: its length in volume divided by the
        /// smallest flow.
        /// </summary>
        public static void Compute_flowdependentsystemtransientduration
        (
            ModelEngine_VolumeTrajectory mevt,
            LTIResponse ltiResponse,
            out double flow_min,
            out double transientDuration
        )
        {
            // The minimum includes the initial and steady-state flows, so a transient outside the
            // table still counts.
            flow_min = VDouble.GetArrayMin(mevt.SV_FlowData.Samples);
            flow_min = Math.Min(mevt.FlowInitialCond, flow_min);
            flow_min = Math.Min(mevt.FlowSteadyState, flow_min);
            transientDuration = double.MaxValue;
            // Non-positive flow leaves the duration at double.MaxValue, meaning it never ends.
            if (flow_min > 0)
            {
                double responseDuration = ltiResponse.XDelta * ltiResponse.Count;
                // Example: a 100-sample response with XDelta 0.01 ml spans 1 ml; at 0.5 ml/min the
                // duration is 2 min.
                transientDuration = responseDuration / flow_min;
            }
        }

        /// <summary>
        /// Regenerates time-volume points on the given time grid.
        /// </summary>
        /// <param name="mevt">Model engine volume trajectory</param>
        /// <param name="timeGrid_Offset">output volume data on this grid</param>
        /// <param name="timeGrid_Delta">output volume data on this grid</param>
        /// <param name="timeGrid_count">output volume data on this grid</param>
        /// <param name="sv_volume_vs_time">the output with param 1,2,3 regenerated</param>
        public static void Compute_volume_ontimegrid
        (
            ModelEngine_VolumeTrajectory mevt,
            //
            double timeGrid_Offset,
            double timeGrid_Delta,
            int timeGrid_count,
            // output
            SampleVector sv_volume_vs_time
        )
        {
            // ========================================
            // Generates the time values on the grid
            // ========================================
            int n_out = timeGrid_count + 1; // One additional off the last to make the area covered
            // Example: count 3 with offset 0 and delta 1 gives times 0, 1, 2, 3.
            double[] timeSamples = new double[n_out];
            for (int k = 0; k < n_out; k++)
            {
                timeSamples[k] = timeGrid_Offset + timeGrid_Delta * k;
            }


            // ========================================
            // Generates volume samples on t grid
            // ========================================
            sv_volume_vs_time.XOffset = timeGrid_Offset;
            sv_volume_vs_time.XDelta = timeGrid_Delta;
            // Times outside the flow table are extrapolated with the initial or steady-state flow.
            sv_volume_vs_time.Samples = mevt.GetVolume_AtTime(timeSamples);
        }


        /// <summary>
        /// Maps the composition from the time grid onto an equidistant volume grid using the volume trajectory.
        /// </summary>
        /// <param name="sv_comp_vs_time">the composition on the time grid</param>
        /// <param name="mevt">the volume trajectory used for the time-volume mapping</param>
        /// <param name="mapGrid_VDelta">the spacing of the volume grid</param>
        /// <param name="sv_time_vs_volume">output: the time on the volume grid</param>
        /// <param name="sv_comp_vs_volume">output: the composition on the volume grid</param>
        public static void Compute_composition_t_mappedto_v
        (
            SampleVector sv_comp_vs_time,
            ModelEngine_VolumeTrajectory mevt, 
            double mapGrid_VDelta,
            SampleVector sv_time_vs_volume,
            SampleVector sv_comp_vs_volume
        )
        {
            // ########################################################
            // Computes the time values for the abcissa in the volume level
            // ########################################################
            double comp_vs_time_offsetT = sv_comp_vs_time.XOffset;
            // A composition vector with zero samples makes the end time precede the offset.
            double comp_vs_time_endT = comp_vs_time_offsetT + sv_comp_vs_time.XDelta * (sv_comp_vs_time.Count - 1);
            // Maps the time span of the composition onto its volume span using the trajectory.
            double t2v_lowV = mevt.GetVolume_AtTime(new double[]{comp_vs_time_offsetT})[0]; // seems to require an array
            double t2v_highV = mevt.GetVolume_AtTime(new double[]{comp_vs_time_endT})[0];
            // Example: volume 0.2 to 0.75 with VDelta 0.1 gives 1 + floor(5.5) = 6 points, 0.2 to
            // 0.7.
            int mapGrid_Count_t = 1 + (int)Math.Floor((t2v_highV - t2v_lowV) / mapGrid_VDelta);
            double[] mapGrid_VOffset_Samples = new double[mapGrid_Count_t];
            for (int i = 0; i < mapGrid_Count_t; i++)
            {
                mapGrid_VOffset_Samples[i] = t2v_lowV + mapGrid_VDelta * i;
            }

            
            // ########################
            // Computes the map
            // ########################
            sv_time_vs_volume.XOffset = t2v_lowV;
            sv_time_vs_volume.XDelta = mapGrid_VDelta;
            // Volumes outside the table are inverted linearly at the initial or steady-state flow.
            sv_time_vs_volume.Samples = mevt.GetTime_AtVolume(mapGrid_VOffset_Samples);
            
            
            // ########################
            // Computes the remapped
            // ########################
            Compute_signal_domAMappedToDomB(
                sv_comp_vs_time,// <= dep source in t
                sv_time_vs_volume, // tv's inverse map = vt
                sv_comp_vs_volume //  => t values mapped into v-grid
            );
        }
        
        /// <summary>
        /// Computes the LTI block result for an input extended by a steady-state appendix.
        /// </summary>
        public static void Compute_LTIBlockResult
            (SampleVector sv_signalIn,         // SignalIn value v grid.
            LTIResponse ltiResponse,
            double preShift_baseLine,
            double postShift_baseLine,
            double steadyStateValueIn,
            int steadyStateLengthIn,
            SampleVector sv_signalOut         // SignalOut value on v grid.
            )
        {
            // #########################################
            //  Distort input shape
            // #########################################

            int n_in = sv_signalIn.Count;
            // Appending steady-state samples lets the convolution settle past the input's end.
            int n_tot = n_in + steadyStateLengthIn;
            double[] inp = new double[n_tot]; // The input extended by the steady-state appendix.
            
            sv_signalIn.CopySamplesTo(inp); // avoid input side effect
            VDouble.FillTo(n_in, steadyStateLengthIn, steadyStateValueIn, inp);
            // The shift also applies to the appendix, so the appended level becomes
            // steadyStateValueIn + preShift.
            VDouble.AddScalarTo(inp, 0, n_tot, preShift_baseLine); // Note: in-place change.


            //#########################################
            // Convolution
            //#########################################
            BlockConvolve blc = new BlockConvolve(ltiResponse.Samples);
            double[] outArr = blc.Convolve(inp);


            //#########################################
            // Out shift
            //#########################################
            double[] outShift = new double[inp.Length];
            // The output has the extended length, so it is longer than sv_signalIn by
            // steadyStateLengthIn.
            VDouble.AddScalar(outArr, 0, inp.Length, postShift_baseLine, outShift, 0);


            //#########################################
            // Collect outputs
            //#########################################
            sv_signalOut.XOffset = sv_signalIn.XOffset + ltiResponse.XOffset; // Timeshift
            sv_signalOut.XDelta = sv_signalIn.XDelta;
            sv_signalOut.Samples = outShift;
        }        
        
        public static void Compute_TransientUntilSteadyState
        (
            SampleVector sv_signalIn, // final/setpoint value
            double initialConditionValueIn,
            double steadyStateValueIn,
            LTIResponse ltiResponse, //models initial condition/response
            SampleVector sv_signalOut // the result: a step response that moves from inital - to steady state value
        )
        {

            // Moving the initial level to zero makes the convolution see the input as starting
            // from rest; the post shift adds the level back.
            double preShift_baseLine = -initialConditionValueIn;
            
            // The input, including the optional assumed steady state out of transient, gets the initialcondition-based distortion
            int steadyStateLengthIn = ltiResponse.Count;

            // Shifts the signal by the initial condition before the convolution and back afterwards.
            Compute_LTIBlockResult(
                sv_signalIn,
                ltiResponse,
                preShift_baseLine, -preShift_baseLine,
                steadyStateValueIn, steadyStateLengthIn,
                sv_signalOut);
        }
        
        public static void Compute_composition_v_mappedto_t
            (SampleVector sv_comp_vs_volume,
             double comp_Extrapol_below,
             double comp_Extrapol_above,
             ModelEngine_VolumeTrajectory mevt,
             double mapGrid_T_Delta, 
             SampleVector sv_comp_vs_time
            )
        {
            // ########################################################
            // Computes the volume values for the abcissa in the time level
            // ########################################################                
            double comp_vs_volume_offsetV = sv_comp_vs_volume.XOffset;
            double comp_vs_volume_endV = comp_vs_volume_offsetV + sv_comp_vs_volume.XDelta * (sv_comp_vs_volume.Count - 1);
            double v2t_lowT = mevt.GetTime_AtVolume(new double[] { comp_vs_volume_offsetV })[0]; // seems to require an array
            double v2t_highT = mevt.GetTime_AtVolume(new double[] { comp_vs_volume_endV })[0];
            // The time grid is anchored at multiples of mapGrid_T_Delta, not at the composition's
            // own start.
            int v2t_lowT_Grid_Idx = (int)Math.Floor(v2t_lowT / mapGrid_T_Delta);
            int v2t_highT_Grid_Idx = (int)Math.Ceiling(v2t_highT / mapGrid_T_Delta);
            // Keeps at least one grid point even when rounding would make the range run backwards.
            v2t_highT_Grid_Idx = Math.Max(v2t_lowT_Grid_Idx, v2t_highT_Grid_Idx); //ensure so that this is never backwards because of possible rounding
            // Example: times 0.25 to 1.1 with delta 0.5 give indices 0 to 3, so 4 points: 0, 0.5,
            // 1.0, 1.5.
            double gridLength = v2t_highT_Grid_Idx - v2t_lowT_Grid_Idx + 1;
            double[] mapGrid_TOffset_Samples = new double[(int)gridLength];
            int xpos = v2t_lowT_Grid_Idx;
            
            for (int i = 0; i < gridLength; i++)
            {
                mapGrid_TOffset_Samples[i] = mapGrid_T_Delta * xpos++;
            }


            // ########################
            // Computes the map & remap
            // ########################
            SampleVector sv_volume_vs_time = new SampleVector();

            sv_volume_vs_time.XOffset = mapGrid_T_Delta * v2t_lowT_Grid_Idx;
            sv_volume_vs_time.XDelta = mapGrid_T_Delta;
            sv_volume_vs_time.Samples = mevt.GetVolume_AtTime(mapGrid_TOffset_Samples);
            // These defaults are set on the caller's vector and so persist after this call. Times
            // mapping outside the volume range take them.
            sv_comp_vs_volume.InterpolationDefaultValueBelow = comp_Extrapol_below;
            sv_comp_vs_volume.InterpolationDefaultValueAbove = comp_Extrapol_above;
            Compute_signal_domAMappedToDomB(
                sv_comp_vs_volume,// <= dep source in v
                sv_volume_vs_time, // vt map on t grid
                sv_comp_vs_time //  => v values mapped into t-grid
            );
        }
    }
}
