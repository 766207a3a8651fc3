/*
 * Holds the tuning values of the distorted delayed LTI pump model as a plain settable bag. Most
 * properties clamp what is assigned into a fixed range, while the constructor writes the defaults
 * straight into the backing fields. Each property reads and writes only its own field, so values
 * can be set in any order.
 */
using System;

namespace Agilent.LCSystem.Emulation.Foundation
{
    public class ModelEngine_Pump_DistortedDelayedLTI_Characteristics
    {
        // ...Properties
        public int      LTIRSys_RequiredMinSampleCount2Sigma            { get { return mLTIRSys_RequiredMinSampleCount2Sigma; }            set  { mLTIRSys_RequiredMinSampleCount2Sigma            = value; } }
        public double   LTIRSys_MinimumVolumeResolution_ml              { get { return mLTIRSys_MinimumVolumeResolution_ml; }              set  { mLTIRSys_MinimumVolumeResolution_ml              = value; } }
        /// <summary>
        /// Assignments are clamped into 5 to 50, so 60 becomes 50 and 2 becomes 5; later reads
        /// return the stored value, not the one that was assigned.
        /// </summary>
        public double   StatusCheck_SysResponseDuration_Max             { get { return mStatusCheck_SysResponseDuration_Max; }             set  { mStatusCheck_SysResponseDuration_Max             = Math.Max(5.0, Math.Min(50.0, value)); } } 
        public bool     TTSPGeneration_Use_V2_TTSPAllocScheme           { get { return mTTSPGeneration_Use_V2_TTSPAllocScheme; }           set  { mTTSPGeneration_Use_V2_TTSPAllocScheme           = value; } }
        /// <summary>
        /// The V1 free count is held within 50 to 100 and the flow maximum within 5 to 50, so 120
        /// assigned to the first reads back as 100 and 3 assigned to the second reads back as 5.
        /// </summary>
        public int      TTSPGeneration_V1_TTSPCount_Free_Min_Assumed    { get { return mTTSPGeneration_V1_TTSPCount_Free_Min_Assumed; }    set  { mTTSPGeneration_V1_TTSPCount_Free_Min_Assumed    = Math.Max(50, Math.Min(100, value)); } }
        public int      TTSPGeneration_Flow_TTSPCount_Max               { get { return mTTSPGeneration_Flow_TTSPCount_Max; }               set  { mTTSPGeneration_Flow_TTSPCount_Max               = Math.Max(5, Math.Min(50, value)); } }
        public int      TTSPGeneration_V2_Comp_TTSPCount_Guidance       { get { return mTTSPGeneration_V2_Comp_TTSPCount_Guidance; }       set  { mTTSPGeneration_V2_Comp_TTSPCount_Guidance       = Math.Max(10, Math.Min(100, value)); } }
        /// <summary>
        /// The flow segmentation error limit caps at 0.5 and the composition one at 5.0; both have
        /// a floor of 0.001, so zero or negative input becomes 0.001.
        /// </summary>
        public double   TTSPGeneration_V2_Flow_SegmentationError_MaxLimit_Error   { get { return mTTSPGeneration_V2_Flow_SegmentationError_MaxLimit_Error; }   set  { mTTSPGeneration_V2_Flow_SegmentationError_MaxLimit_Error   = Math.Max(0.001, Math.Min(0.5, value)); } }
        public double   TTSPGeneration_V2_Comp_SegmentationError_MaxLimit_Error   { get { return mTTSPGeneration_V2_Comp_SegmentationError_MaxLimit_Error; }  set  { mTTSPGeneration_V2_Comp_SegmentationError_MaxLimit_Error   = Math.Max(0.001, Math.Min(5.0, value)); } }
        /// <summary>
        /// The warn and error limits are each clamped to 5 to 100 on their own; the setters do not
        /// compare the two, so either may end up above the other.
        /// </summary>
        public int      TTSPGeneration_V2_Comp_TTSPCount_MinLimit_Warn  { get { return mTTSPGeneration_V2_Comp_TTSPCount_MinLimit_Warn; }  set  { mTTSPGeneration_V2_Comp_TTSPCount_MinLimit_Warn   = Math.Max(5, Math.Min(100, value)); } }
        public int      TTSPGeneration_V2_Comp_TTSPCount_MinLimit_Error { get { return mTTSPGeneration_V2_Comp_TTSPCount_MinLimit_Error; } set  { mTTSPGeneration_V2_Comp_TTSPCount_MinLimit_Error  = Math.Max(5, Math.Min(100, value)); } }


        // ...Initialization
        public ModelEngine_Pump_DistortedDelayedLTI_Characteristics()
        {
            // ... Default Values characteristics mimnic real system
            mLTIRSys_RequiredMinSampleCount2Sigma            = 21;
            // These assignments go to the fields, not the properties, so the clamps are bypassed;
            // each clamped default already lies inside its property's range, for example 40.0
            // within 5 to 50 and 70 within 50 to 100.
            mLTIRSys_MinimumVolumeResolution_ml              = 0.001;
            mStatusCheck_SysResponseDuration_Max             = 40.0;
            mTTSPGeneration_Use_V2_TTSPAllocScheme           = false;
            mTTSPGeneration_V1_TTSPCount_Free_Min_Assumed    = 70;
            mTTSPGeneration_Flow_TTSPCount_Max               = 20;
            mTTSPGeneration_V2_Comp_TTSPCount_Guidance       = 70;
            mTTSPGeneration_V2_Flow_SegmentationError_MaxLimit_Error  = 0.1;
            mTTSPGeneration_V2_Comp_SegmentationError_MaxLimit_Error  = 1.0;
            mTTSPGeneration_V2_Comp_TTSPCount_MinLimit_Warn  = 30;
            mTTSPGeneration_V2_Comp_TTSPCount_MinLimit_Error = 15;
         }


        // ... Members
        private int      mLTIRSys_RequiredMinSampleCount2Sigma;
        private double   mLTIRSys_MinimumVolumeResolution_ml;
        private double   mStatusCheck_SysResponseDuration_Max;
        private bool     mTTSPGeneration_Use_V2_TTSPAllocScheme;
        private int      mTTSPGeneration_V1_TTSPCount_Free_Min_Assumed;
        private int      mTTSPGeneration_Flow_TTSPCount_Max;
        private int      mTTSPGeneration_V2_Comp_TTSPCount_Guidance;
        private double   mTTSPGeneration_V2_Flow_SegmentationError_MaxLimit_Error;
        private double   mTTSPGeneration_V2_Comp_SegmentationError_MaxLimit_Error;
        private int      mTTSPGeneration_V2_Comp_TTSPCount_MinLimit_Warn;
        private int      mTTSPGeneration_V2_Comp_TTSPCount_MinLimit_Error;
    }
}
