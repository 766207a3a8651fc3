using System;
using Agilent.LCSystem.Emulation.Foundation;
using Agilent.LCSystem.Conglomerate.SignalProcessing;

namespace Agilent.LCSystem.Emulation.Model_V2
{
    /// <summary>
    /// Methodological container for parameterized virtual device description (subject to simulative study / optimization),
    /// intended for parameter studies. Yet, this version only support simple dl-t type descriptions of linear systems for once..
    /// </summary>
    public class EmulationV2PumpParametricDesc_DlTr : EmulationV2PumpParametricDescriptionBase
    {
        /// <summary>
        /// "Delay volume" parameter representation style
        /// </summary>
        public double DelayVolume50_ml
        {
            // Returns the last accepted value, which can differ from the last value set when the
            // range check failed.
            get
            {
                return mDelayVolumeValid_ml;
            }
            set
            {
                // The requested value is always stored; adjust() decides whether it is accepted.
                this.mDelayVolumeSet_ml = value;
                adjust();
            }
        }
        /// <summary>
        /// The defaults, 1.0 ml delay and 0.5 ml transition, already meet the range rule in
        /// adjust().
        /// </summary>
        private double mDelayVolumeSet_ml = 1.0;
        private double mDelayVolumeValid_ml = 1.0;

        /// <summary>
        /// "Transiton volume" parameter representation style
        /// </summary>
        public double TransitionVolume1090_ml
        {
            get
            {
                return mTransitionVolumeValid_ml;
            }
            set
            {
                this.mTransitionVolumeSet_ml = value;
                adjust();
            }
        }
        private double mTransitionVolumeSet_ml = 0.5;
        private double mTransitionVolumeValid_ml = 0.5;

        // checks for functional limits of systemized parameterizations description (errs during full virtuality in context of range
        // capabilities)
        private void adjust()
        {
            // Accepted only if 0.05 <= transition <= delay <= 5.0. A failed check keeps both old
            // valid values, so a pair is never half applied.
            if (0.05 <= this.mTransitionVolumeSet_ml &&
                1.0 * this.mTransitionVolumeSet_ml <= this.mDelayVolumeSet_ml &&
                this.mDelayVolumeSet_ml <= 5.0)
            {
                this.mDelayVolumeValid_ml = this.mDelayVolumeSet_ml;
                this.mTransitionVolumeValid_ml = this.mTransitionVolumeSet_ml;
            }
        }

        // C'Tor bundle
        public EmulationV2PumpParametricDesc_DlTr()
        {
        }

        public EmulationV2PumpParametricDesc_DlTr(double delayVolume_ml, double transitionVolume_ml)
        {
            // Delay is set before transition, so a new pair may fail the first check against the
            // old transition, e.g. delay 0.3 with old transition 0.5, and pass only when
            // transition is set.
            this.DelayVolume50_ml = delayVolume_ml;
            this.TransitionVolume1090_ml = transitionVolume_ml;
        }

        public EmulationV2PumpParametricDesc_DlTr(EmulationV2PumpParametricDesc_DlTr eppddltr)
        {
            // Copies valid values only; a rejected request in the source object is not carried
            // over.
            this.DelayVolume50_ml = eppddltr.DelayVolume50_ml;
            this.TransitionVolume1090_ml = eppddltr.TransitionVolume1090_ml;
        }

        /// <summary>
        /// Component functional access probe on set to valid value check for "Delay volume" [ml]
        /// </summary>
        public Boolean RangeCheck_Delay()
        {
            // Exact equality: true only when the last requested delay volume was accepted.
            if (this.mDelayVolumeValid_ml == this.mDelayVolumeSet_ml)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Component functional access probe on set to valid value check for "Transiton volume" [ml]
        /// </summary>
        public Boolean RangeCheck_Transition()
        {
            if (this.mTransitionVolumeValid_ml == this.mTransitionVolumeSet_ml)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Method for translation of described dl-t parameterization into model parameter pump LTI response system instance
        /// </summary>
        public override ModelParam_Pump_LTIResponseSystem GetMPPLTIRS()
        {
            // design parameter constants, left compile time
            int depDecouplingRangeCount = 100; //[1]

            // With quasi0 = 0.01, sqrt(2 ln 100) is about 3.035.
            double quasi0 = 0.01; // error 1% by gaussian LTI response approximation of model convolution assumptions, shall yield constant zero LF and HF assumptions, *6-7 sigmaDepDel guard band considered for 2.2e-5 , but not correctly derived from virtual systems erf(x) of a LTI response orig. definition

            // physics
            double sigmaDepDelayVol = this.mTransitionVolumeValid_ml / (1.022 * Math.Sqrt(2.0 * Math.PI)) * Math.Sqrt(2.0 * Math.Log(1.0 / quasi0)); //[ml]

            // numerical artefact compensations to working triangular (respect convolutional sim.) action circle 
            double kinkDistAbs_ml = Math.Max(0.0, this.mDelayVolumeValid_ml - sigmaDepDelayVol); //[ml]

            // The transition volume is split into 100 steps, e.g. 0.5 ml gives a 0.005 ml grid.
            double timeHistGrid_ml = this.mTransitionVolumeValid_ml / depDecouplingRangeCount; // [ml]

            // Worked example for delay 1.0, transition 0.5: sigma is about 0.5 / 2.562 * 3.035 =
            // 0.592 ml, kink 0.408 ml, index floor(1.184 / 0.005) = 236.
            int kinkIdxSupport = (int)Math.Floor((this.mDelayVolumeValid_ml - kinkDistAbs_ml + sigmaDepDelayVol) / timeHistGrid_ml);

            ModelParam_Pump_LTIResponseSystem mppltirs = new ModelParam_Pump_LTIResponseSystem();
            mppltirs.LTIResponseSet(
              new Pump_SystemResponseModel_Gaussian(kinkDistAbs_ml, timeHistGrid_ml, 1.0 /* no amplification, residue, when compile time defined less then shifted MEP LTI RSys domain*/,
              kinkIdxSupport, this.mDelayVolumeValid_ml, this.mTransitionVolumeValid_ml)
              );
            return mppltirs;
        }
    }
}
