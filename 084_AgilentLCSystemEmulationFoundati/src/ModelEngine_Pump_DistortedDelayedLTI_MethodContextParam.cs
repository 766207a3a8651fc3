/*
 * Collects the per-method pump context, clamps each input into range and forwards the results into
 * two parameter objects it owns. Pressure goes to both objects, and the assessed flow goes to the
 * composition deviation object. The compressibility and inversion values pass through a private
 * routine that sets how many compressibilities that object uses and in which order. That routine
 * reruns on every compressibility or inversion change, so those three can be set in any order and
 * the last state wins.
 */
using System;

namespace Agilent.LCSystem.Emulation.Foundation
{
    public class ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam
    {
        public enum FlowAssessementModes : int { Specified = 0, AverageFromTimeTable = 1, MaxFromTimeTable = 2, UseParamComposition = 3, FlowAssessmentMode_PT3000LegacyCR = 4 }

        public bool InvertedSolventCombination { get { return mInvertedSolventCombination; } set { mInvertedSolventCombination = value; compressibilitycrossbarswitch();} }
        /// <summary>
        /// Pressure is clamped to 0 to 1000 bar before it is copied into both parameter objects;
        /// the constructor writes the field directly and copies nothing.
        /// </summary>
        public double AvgPressure_bar                { get { return mAvgPressure_bar; }                    set { mAvgPressure_bar                = Math.Max(0.0, Math.Min(1000.0, value)); DVIP_Params.AvgPressure_bar = mAvgPressure_bar; SCDIP_Params.AvgPressure_bar = mAvgPressure_bar; } } 
        public FlowAssessementModes FlowAssessmentMode { get { return mFlowAssessmentMode; } set { mFlowAssessmentMode = value; } } 
        /// <summary>
        /// The set point flow is only stored here; the value forwarded as the composition object's
        /// set point flow is the assessed flow below.
        /// </summary>
        public double SetPointFlow_mlPerMin          { get { return mSetPointFlow_mlPerMin; }              set { mSetPointFlow_mlPerMin          = Math.Max(0.0, Math.Min(10.0, value)); } } 
        public double FlowAssessed_mlPerMin          { get { return mAssessedFlow_mlPerMin; }              set { mAssessedFlow_mlPerMin          = Math.Max(0.0, Math.Min(10.0, value)); SCDIP_Params.SetPointFlow_mlPerMin = mAssessedFlow_mlPerMin; } } 
        /// <summary>
        /// Because of the 30 to 150 clamp, every assignment here gives a nonzero value, so the
        /// single-compressibility branch is reached only from the constructor's zero default.
        /// </summary>
        public double CompressibilityA_ppm           { get { return mCompressibilityA_ppm; }               set { mCompressibilityA_ppm           = Math.Max(30.0, Math.Min(150.0, value)); compressibilitycrossbarswitch(); } } 
        /// <summary>
        /// Zero or negative input means there is no second compressibility and stores 0.0; positive
        /// input is clamped, so 10 becomes 30 and 200 becomes 150.
        /// </summary>
        public double CompressibilityB_ppm           { get{ return mCompressibilityB_ppm; }                set { if (value > 0.0) {mCompressibilityB_ppm = Math.Max(30.0, Math.Min(150.0, value));} else {mCompressibilityB_ppm = 0.0;} compressibilitycrossbarswitch(); } } 
        public double DelayVolumeCorrection_ml       { get { return mDelayVolumeCorrection_ml; }           set { mDelayVolumeCorrection_ml       = value; } } 

        // External Access to the Parameter Objects.
        public ModelParam_Pump_DelayVolumeIP_Params                    DVIP_Params { get { return mDVIP_Params; } }
        public ModelParam_Pump_StaticCompositionDeviationIP_Param      SCDIP_Params { get { return mSCDIP_Params; } }


        // ... Initialization
        public ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam()
        {
            // ... Default Values
            mInvertedSolventCombination                        = false;
            mAvgPressure_bar                                   = 0;
            mFlowAssessmentMode                                = FlowAssessementModes.AverageFromTimeTable;
            // The assessed flow is not set here and keeps the field default of 0.
            mSetPointFlow_mlPerMin                             = 0;
            mCompressibilityA_ppm                              = 0;
            mCompressibilityB_ppm                              = 0;
            mDelayVolumeCorrection_ml                          = 0;
        
            // Runs after the fields are set, so the composition object starts in the zero-A state;
            // the parameter objects already exist because field initializers run before the
            // constructor body.
            compressibilitycrossbarswitch();
        }

        // ...Member Data
        private bool                    mInvertedSolventCombination;
        private double                  mAvgPressure_bar;
        private FlowAssessementModes    mFlowAssessmentMode;
        private double                  mSetPointFlow_mlPerMin;
        private double                  mAssessedFlow_mlPerMin;
        private double                  mCompressibilityA_ppm;
        private double                  mCompressibilityB_ppm;
        private double                  mDelayVolumeCorrection_ml;

        private readonly ModelParam_Pump_DelayVolumeIP_Params                    mDVIP_Params = new ModelParam_Pump_DelayVolumeIP_Params();
        private readonly ModelParam_Pump_StaticCompositionDeviationIP_Param      mSCDIP_Params = new ModelParam_Pump_StaticCompositionDeviationIP_Param();
        private void compressibilitycrossbarswitch()
        {
            // Just 1 compressibility set.
            if (mCompressibilityA_ppm == 0.0)
            {
                // With no compressibility A, the object is switched to 2 dimensions and its
                // compressibility values are left unchanged.
                SCDIP_Params.Dimensions = 2;
                return;
            }
            // 2 compressibillites.
            if (mCompressibilityB_ppm == 0.0)
            {
                SCDIP_Params.CompressibilityA_ppm = mCompressibilityA_ppm;
                // B is cleared in the object so that an earlier second value does not stay next to
                // the 3-dimension setting.
                SCDIP_Params.CompressibilityB_ppm = 0.0; 
                SCDIP_Params.Dimensions = 3;
                return;
            }
            // 3 compressibillites and no inversion
            if (mInvertedSolventCombination == false)
            {
                SCDIP_Params.CompressibilityA_ppm = mCompressibilityA_ppm ; 
                SCDIP_Params.CompressibilityB_ppm = mCompressibilityB_ppm;
            }
            // 3 compressibillites and inversion
            else
            {
                // Inversion swaps the pair, so A 46 and B 100 become A 100 and B 46 in the object,
                // while this class keeps its own values unswapped.
                SCDIP_Params.CompressibilityA_ppm = mCompressibilityB_ppm;
                SCDIP_Params.CompressibilityB_ppm = mCompressibilityA_ppm;
            }
            SCDIP_Params.Dimensions = 4;
        }
    }
}
