using System;
using System.Diagnostics.Contracts;
using Agilent.LCSystem.Conglomerate.SignalProcessing;
using Agilent.LCSystem.Conglomerate.VectorArithmetics;

namespace Agilent.LCSystem.Emulation.Foundation {
    /// <summary>
    /// Trajectory time - volume.
    /// Lines of the flow. Continous time - volume collection for any volume and any time.
    /// </summary>
    public class ModelEngine_VolumeTrajectory {
        // ####################################
        // changable
        // ####################################
        private          SampleVector mSV_FlowData;   // Flow values

        private double mVolumeOffsetExtra;
        private double mFlowInitialCond;
        private double mFlowSteadyState;
        /// <summary>
        /// Set by every setter; updatevolume clears it after rebuilding the volume table.
        /// </summary>
        private bool mVolumeDirty;                                // true if parameter changes was made: recomputation necessary
        
        public SampleVector SV_FlowData {
            // Clones on get and set, so outside edits to the vector never bypass the dirty flag.
            get { return this.mSV_FlowData.Clone(); }
            set { mSV_FlowData = value.Clone(); this.mVolumeDirty = true; }
        }

        public double VolumeOffsetExtra
        {
            get { return mVolumeOffsetExtra; }
            set { mVolumeOffsetExtra = value; mVolumeDirty = true; }
        }

        public double FlowInitialCond {
            get { return this.mFlowInitialCond; }
            // Clamped so that the volume-to-time division in GetTime_AtVolume never divides by
            // zero.
            set { this.mFlowInitialCond = Math.Max(ModelEngine_VolumeTrajectory.FlowRateSafetyLimit_lo, value); this.mVolumeDirty = true; }
        }

        public double FlowSteadyState
        {
            get { return this.mFlowSteadyState; }
            set { this.mFlowSteadyState = Math.Max(ModelEngine_VolumeTrajectory.FlowRateSafetyLimit_lo, value); this.mVolumeDirty = true; }
        }

        public static readonly double FlowRateSafetyLimit_lo = 1e-6;

        // ####################################
        // refreshable
        // ####################################
        private SampleVector mSV_Volume;   // Time-volume points at the points of the flow data, one sample longer than the flow data

        public SampleVector Volume { // Getter always updates the structure.
            // Returns a clone, so callers cannot alter the cached table.
            get { updatevolume(); return this.mSV_Volume.Clone(); }
        }

        //#######################
        // Characteristics
        //#######################
        private double mInitCondEnd_Time;
        private double mInitCondEnd_Volume;
        private double mSteadyStateStart_Time;
        private double mSteadyStateStart_Volume;

        public double InitCondEnd_Time {
            get { updatevolume(); return mInitCondEnd_Time; }
        }
        public double InitCondEnd_Volume {
            get { updatevolume(); return mInitCondEnd_Volume; }
        }
        public double SteadyStateStart_Time {
            get { updatevolume(); return mSteadyStateStart_Time; }
        }
        public double SteadyStateStart_Volume {
            get { updatevolume(); return mSteadyStateStart_Volume; }
        }
        
        public ModelEngine_VolumeTrajectory() {
            // For parameter changable
            this.mSV_FlowData = new SampleVector();
            // Goes through the setter, so it is stored as FlowRateSafetyLimit_lo rather than 0.
            this.FlowInitialCond = 0;
            this.FlowSteadyState = 0;
            this.mVolumeOffsetExtra = 0.0;
            this.mVolumeDirty = true; // dirt indicates to recompute

            // For parameter refreshable
            this.mSV_Volume = new SampleVector();
        }

        /// <summary>
        /// Only recomputes if any parameter change was done before last call (dirty)
        /// </summary>
        private void updatevolume() {
            // Recomputes only when a setter has run since the last update; otherwise the cached
            // table is reused.
            if (this.mVolumeDirty) { // only update when parameters changed since last call. Otherwise not necessary.
                int n1_out = this.mSV_FlowData.Count;
                int n1_out1 = n1_out + 1;
                double t_delta_out = this.mSV_FlowData.XDelta;
                double[] flowRates = this.mSV_FlowData.Samples;


                // Collect Characteristics
                mInitCondEnd_Time = this.mSV_FlowData.XOffset; // Intially static, flow-caused volume ramp from start, ends at the offset of the equidist flow table. This is also the equilibrium time.
                // Volume at the table start, extrapolated back from time 0 at the initial flow.
                // Example: extra 0.1, flow 0.5, offset 2 gives 1.1.
                mInitCondEnd_Volume = mVolumeOffsetExtra + this.mFlowInitialCond * mInitCondEnd_Time; // Volume computation covers in a flow-based ramp also the negative initial time region, to encompass hold-up and manual flow setting changes.
                
                // Compute the volumes.
                double volume = mInitCondEnd_Volume; // start with initial value between manual flow change time segment and steady-state.
                double[] volumes = new double[n1_out1]; // one extra point
                // Same rectangle-rule integration as Compute_volume_from_flow, but starting from
                // the initial volume.
                for (int k = 0; k < n1_out; k++) // first second-to-last point
                {
                    volumes[k] = volume;
                    volume += Math.Max(flowRates[k], ModelEngine_VolumeTrajectory.FlowRateSafetyLimit_lo) * t_delta_out; // Next volume estimate: volume increment over un-joined interval
                }
                volumes[n1_out1 - 1] = volume; // last point

                
                //##############################################
                // Collect outputs
                //##############################################
                
                // The time-volume table
                this.mSV_Volume.XOffset = mInitCondEnd_Time;
                this.mSV_Volume.XDelta = t_delta_out;
                this.mSV_Volume.Samples = volumes;
                
                //#######################
                // Characteristics
                //#######################
                mSteadyStateStart_Time = mSV_Volume.XOffset + mSV_Volume.XDelta * (n1_out1 - 1);
                mSteadyStateStart_Volume = volume;

                this.mVolumeDirty = false;
            }
        }

        /// <summary>
        /// Volume for a times
        /// </summary>
        /// <param name="timeSamples"></param>
        /// <returns></returns>
        public double[] GetVolume_AtTime(double[] timeSamples) {
            this.updatevolume();
            double[] result = new double[timeSamples.Length];
            double timePos, outp;

            //#########################
            // Pepare the table look up
            //#########################
            int sampleCount = this.mSV_Volume.Count;
            int interpolableWidth = sampleCount - 1;
            
            {
                if (interpolableWidth > 0) {
                    int posidx;
                    double posfrac;
                    for (int asmpl = 0; asmpl < timeSamples.Length; asmpl++) {
                        timePos = timeSamples[asmpl];
                        posidx = VDouble.FindPos_EquidistantGrid_OffsetDeltaLength(
                            this.mSV_Volume.XOffset, this.mSV_Volume.XDelta,
                            sampleCount,
                            timePos,
                            out posfrac);
                        // Exact table points beyond the last interval, and all times outside the
                        // table, are extrapolated below.
                        if (0 <= posidx && posidx < interpolableWidth) {
                            VDouble.LinearInterpolation_AtIdx(
                                this.mSV_Volume.Samples, 0, sampleCount,
                                posidx, posfrac,
                                out outp);
                        }
                        else {
                            // Before the table the initial flow applies; after it, the
                            // steady-state flow, giving a continuous piecewise-linear volume.
                            if (timePos < mInitCondEnd_Time) {
                                outp = mInitCondEnd_Volume + (timePos - mInitCondEnd_Time) * this.mFlowInitialCond;
                            }
                            else {
                                outp = mSteadyStateStart_Volume + (timePos - mSteadyStateStart_Time) * this.mFlowSteadyState;
                            }
                        }
                        result[asmpl] = outp;
                    }
                }
                else {
                    // With no usable intervals, only the two linear extrapolations remain.
                    for (int asmpl = 0; asmpl < timeSamples.Length; asmpl++) {
                        timePos = timeSamples[asmpl];
                        if (timePos < mInitCondEnd_Time) {
                            outp = mInitCondEnd_Volume + (timePos - mInitCondEnd_Time) * this.mFlowInitialCond;
                        }
                        else {
                            outp = mSteadyStateStart_Volume + (timePos - mSteadyStateStart_Time) * this.mFlowSteadyState;
                        }
                        result[asmpl] = outp;
                    }
                }
            }

            return result;
        }
        
        
        /// <summary>
        /// Time for a volume
        /// </summary>
        /// <param name="volumeSamples"></param>
        /// <returns></returns>
        public double[] GetTime_AtVolume(double[] volumeSamples) {
            this.updatevolume();
            double[] result = new double[volumeSamples.Length];
            double outp, volPos;

            //#########################
            // Pepare the table look up
            //#########################
            int sampleCount = this.mSV_Volume.Count;
            int interpolableWidth = sampleCount - 1;
            
            {
                if (interpolableWidth > 0) {
                    int posidx;
                    double posfrac;
                    for (int asmpl = 0; asmpl < volumeSamples.Length; asmpl++) {
                        volPos = volumeSamples[asmpl];
                        // The bisection relies on the volumes being strictly increasing, which the
                        // flow lower limit ensures.
                        posidx = VDouble.FindPos_Bisection(this.mSV_Volume.Samples, 0, sampleCount, volPos, out posfrac);
                        if (0 <= posidx) {
                            // The fractional index maps straight back to time on the equidistant
                            // grid.
                            outp = this.mSV_Volume.XOffset + this.mSV_Volume.XDelta * (posidx + posfrac);
                        }
                        else {
                            if (volPos < mInitCondEnd_Volume) {
                                // Dividing by the initial flow inverts the extrapolation used in
                                // GetVolume_AtTime.
                                outp = mInitCondEnd_Time + (volPos - mInitCondEnd_Volume) / this.mFlowInitialCond;
                            }
                            else {
                                outp = mSteadyStateStart_Time + (volPos - mSteadyStateStart_Volume) / this.mFlowSteadyState;
                            }
                        }
                        result[asmpl] = outp;
                    }
                }
                else {
                    for (int asmpl = 0; asmpl < volumeSamples.Length; asmpl++) {
                        volPos = volumeSamples[asmpl];
                        if (volPos < mInitCondEnd_Volume) {
                            outp = mInitCondEnd_Time + (volPos - mInitCondEnd_Volume) / (this.mFlowInitialCond);
                        }
                        else {
                            outp = mSteadyStateStart_Time + (volPos - mSteadyStateStart_Volume) / this.mFlowSteadyState;
                        }
                        result[asmpl] = outp;
                    }
                }
            }

            return result;
        }
    }
}
